using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// PictureBox that can take images from the screen and make new images from its Image:
    /// cropped, with brightness, contrast and gamma applied, or blurred.
    /// </summary>
    public class Frost_PictureBox : PictureBox
    {
        public Frost_PictureBox()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Takes the part of the screen that the form covers.
        /// </summary>
        public Bitmap CaptureWindow(Form form)
        {
            return CaptureArea(form.Bounds);
        }

        /// <summary>
        /// Takes the whole primary screen.
        /// </summary>
        public Bitmap CaptureScreen()
        {
            return CaptureArea(Screen.PrimaryScreen.Bounds);
        }

        private static Bitmap CaptureArea(Rectangle area)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, area.Width), Math.Max(1, area.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(area.Location, Point.Empty, area.Size);
            }
            return bmp;
        }

        /// <summary>
        /// The part of Image inside the rectangle.
        /// </summary>
        public Bitmap CropImage(Rectangle area)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, area.Width), Math.Max(1, area.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(Image, new Rectangle(Point.Empty, area.Size), area, GraphicsUnit.Pixel);
            }
            return bmp;
        }

        /// <summary>
        /// Image with its brightness and contrast scaled and the gamma applied; 1, 1, 1 leaves it
        /// as it is.
        /// </summary>
        public Bitmap Brightness(float brightness, float contrast, float gamma)
        {
            // Contrast scales around the middle grey, brightness scales the result.
            float scale = brightness * contrast;
            float shift = 0.5f * (1f - contrast) * brightness;
            ColorMatrix matrix = new ColorMatrix(new float[][]
            {
                new float[] { scale, 0, 0, 0, 0 },
                new float[] { 0, scale, 0, 0, 0 },
                new float[] { 0, 0, scale, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { shift, shift, shift, 0, 1 }
            });
            Bitmap bmp = new Bitmap(Image.Width, Image.Height);
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics g = Graphics.FromImage(bmp))
            {
                attributes.SetColorMatrix(matrix);
                attributes.SetGamma(gamma);
                g.DrawImage(Image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
            }
            return bmp;
        }

        /// <summary>
        /// Image blurred with a Gaussian kernel reaching radius pixels each way.
        /// </summary>
        public Bitmap GaussianBlur(int radius)
        {
            Bitmap bmp = new Bitmap(Image.Width, Image.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(Image, 0, 0, bmp.Width, bmp.Height);
            }
            if (radius < 1) return bmp;

            double sigma = radius / 2.0;
            double[] kernel = new double[radius * 2 + 1];
            double sum = 0;
            for (int i = -radius; i <= radius; i++)
            {
                kernel[i + radius] = Math.Exp(-(i * i) / (2 * sigma * sigma));
                sum += kernel[i + radius];
            }
            for (int i = 0; i < kernel.Length; i++) kernel[i] /= sum;

            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * bmp.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            byte[] pass = new byte[pixels.Length];
            BlurPass(pixels, pass, bmp.Width, bmp.Height, data.Stride, kernel, radius, true);
            BlurPass(pass, pixels, bmp.Width, bmp.Height, data.Stride, kernel, radius, false);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>
        /// One direction of the blur, along rows or along columns. Edges repeat the outermost
        /// pixel.
        /// </summary>
        private static void BlurPass(byte[] source, byte[] target, int width, int height, int stride, double[] kernel, int radius, bool horizontal)
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double b = 0, gr = 0, r = 0, a = 0;
                    for (int k = -radius; k <= radius; k++)
                    {
                        int sx = horizontal ? Math.Min(width - 1, Math.Max(0, x + k)) : x;
                        int sy = !horizontal ? Math.Min(height - 1, Math.Max(0, y + k)) : y;
                        int i = sy * stride + sx * 4;
                        double w = kernel[k + radius];
                        b += source[i] * w;
                        gr += source[i + 1] * w;
                        r += source[i + 2] * w;
                        a += source[i + 3] * w;
                    }
                    int o = y * stride + x * 4;
                    target[o] = (byte)Math.Round(b);
                    target[o + 1] = (byte)Math.Round(gr);
                    target[o + 2] = (byte)Math.Round(r);
                    target[o + 3] = (byte)Math.Round(a);
                }
            }
        }
    }
}
