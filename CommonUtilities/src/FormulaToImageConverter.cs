/*
 * Renders a TeX formula to PNG with WpfMath, writes it to FileName, which must be set first, and
 * loads it back as an Image.
 */
using System.Drawing;
using System.IO;
using WpfMath;

namespace CommonUtilities
{
    public class FormulaToImageConverter
    {
        public static string FileName { get; set; }

        private static Image Image { get; set; }

        public static Image GetImageFromFormula(string formula, double scale = 28)
        {
            byte[] bytes = new TexFormulaParser().Parse(formula, null).RenderToPng(scale, 0, 0, "Microsoft Sans Serif");

            // Image.FromFile keeps the file locked, so the previous image is disposed before the
            // file is overwritten; a caller's earlier result becomes unusable.
            if (Image != null)
            {
                Image.Dispose();
            }

            File.WriteAllBytes(FileName, bytes);

            Image = Image.FromFile(FileName);

            return Image;
        }
    }
}
