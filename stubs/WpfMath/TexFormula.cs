// Stand-in for WpfMath's TexFormula: RenderToPng draws the formula's text as it is written
// (no TeX layout) into a PNG with System.Drawing and returns the file's bytes.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WpfMath
{
    public class TexFormula
    {
        private readonly string text;

        public TexFormula(string text)
        {
            this.text = text ?? string.Empty;
        }

        public byte[] RenderToPng(double scale, double x, double y, string systemTextFontName)
        {
            using (Font font = new Font(systemTextFontName, (float)Math.Max(1, scale), GraphicsUnit.Pixel))
            {
                Size size;
                using (Bitmap probe = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(probe))
                {
                    size = Size.Ceiling(g.MeasureString(text, font));
                }

                using (Bitmap bitmap = new Bitmap(Math.Max(1, size.Width + (int)x), Math.Max(1, size.Height + (int)y)))
                using (Graphics g = Graphics.FromImage(bitmap))
                using (MemoryStream stream = new MemoryStream())
                {
                    // This stub fills the background with white, whereas WpfMath's own RenderToPng
                    // leaves the background transparent.
                    g.Clear(Color.White);
                    g.DrawString(text, font, Brushes.Black, (float)x, (float)y);
                    bitmap.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
