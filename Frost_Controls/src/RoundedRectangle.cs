/*
 * Builds a closed GraphicsPath outlining a rectangle whose corners are quarter circles.
 */
using System.Drawing.Drawing2D;

namespace Frost_Controls
{
    public static class RoundedRectangle
    {
        /// <summary>
        /// A rectangle whose four corners are quarter circles of the given radius.
        /// </summary>
        public static GraphicsPath Create(int x, int y, int width, int height, int radius)
        {
            // Each corner arc fits a d by d square; a radius of 0 or less makes d <= 0 and gives
            // square corners.
            int d = radius * 2;
            GraphicsPath path = new GraphicsPath();
            if (d <= 0)
            {
                path.AddRectangle(new System.Drawing.Rectangle(x, y, width, height));
                return path;
            }
            // The arcs run clockwise from the top-left corner, 90° each, and CloseFigure adds the
            // straight sides between them.
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
            path.AddArc(x, y + height - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
