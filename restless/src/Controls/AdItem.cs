using System.Drawing;

namespace restless.Controls
{
    /// <summary>
    /// Constructor arguments are stored as given without checks, and the setters stay public, so
    /// any part can be replaced later.
    /// </summary>
    public partial class AdItem
    {
        //constructor ensures that each AdItem must contain all components
        public AdItem (string title, string link, Bitmap image, Bitmap icon, Color colour)
        {
            this.title = title;
            this.link = link;
            this.image = image;
            this.icon = icon;
            this.colour = colour;
        }
        public string title { get; set; } //title of AdItem
        public string link { get; set; } //link to open when clicked
        public Bitmap image { get; set; } //large image to display
        public Bitmap icon { get; set; } //smaller image to use as icon
        public Color colour { get; set; } //colour to use as background for icon (designed for use with a semi-transparent image)
    }
}
