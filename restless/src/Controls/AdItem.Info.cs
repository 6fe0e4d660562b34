/*
 * Holds one advertisement's text, target link, picture, logo and text colour. The constructor sets
 * all five properties, and each stays settable afterwards.
 */
using System.Drawing;

namespace restless.Controls
{
    public partial class AdItem
    {

        public AdItem(string info, string link, Image image, Image logo, Color infoColor)
        {
            Info = info;
            Link = link;
            Image = image;
            Logo = logo;
            InfoColor = infoColor;
        }
        public string Info { set; get; }
        public string Link { set; get; }
        public Image Image { set; get; }
        public Image Logo { set; get; }
        public Color InfoColor { set; get; }
    }
}
