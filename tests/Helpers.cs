using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Wood.Tests
{
    // What several test classes share: a relative comparison, an ink check, a print run and the
    // answering of modal windows.
    static class Helpers
    {
        public static void Near(double expected, double actual, double relative = 1e-3)
        {
            Assert.InRange(actual, expected - Math.Abs(expected) * relative, expected + Math.Abs(expected) * relative);
        }

        public static bool Inked(Image image)
        {
            var bitmap = new Bitmap(image);
            for (int x = 0; x < bitmap.Width; x += 2)
                for (int y = 0; y < bitmap.Height; y += 2)
                    if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb() && bitmap.GetPixel(x, y).A != 0)
                        return true;
            return false;
        }

        // Whether a check drawn in the area is marked OK in green and nowhere NG in red.
        public static bool MarkedOkNotNg(Bitmap screen, Rectangle area)
        {
            bool red = false, green = false;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    var c = screen.GetPixel(x, y);
                    red |= c.R > 150 && c.G < 80 && c.B < 80;
                    green |= c.G > 100 && c.R < 80 && c.B < 80;
                }
            return green && !red;
        }

        // Mono's PrintDocument.Print wants an installed printer ("No printers are installed"), so
        // the document's BeginPrint, PrintPage (while HasMorePages) and EndPrint are raised here,
        // as a preview controller does, onto Letter-size sheets.
        public static List<Bitmap> Pages(PrintDocument document)
        {
            const BindingFlags members = BindingFlags.NonPublic | BindingFlags.Instance;
            var pages = new List<Bitmap>();
            typeof(PrintDocument).GetMethod("OnBeginPrint", members).Invoke(document, new object[] { new PrintEventArgs() });
            PrintPageEventArgs e;
            do
            {
                var sheet = new Bitmap(850, 1100);
                pages.Add(sheet);
                using (var g = Graphics.FromImage(sheet))
                {
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), document.DefaultPageSettings);
                    typeof(PrintDocument).GetMethod("OnPrintPage", members).Invoke(document, new object[] { e });
                }
            } while (e.HasMorePages && pages.Count < 20);
            typeof(PrintDocument).GetMethod("OnEndPrint", members).Invoke(document, new object[] { new PrintEventArgs() });
            return pages;
        }

        // Runs act while a timer hands each modal window it opens (a message, a dialog) to handle,
        // which answers or closes it; the last opened first (a message over a dialog).
        public static void WithDialogs(Action act, Action<Form> handle)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    if (Application.OpenForms[i] is Form f && f.Modal && f.Visible)
                    {
                        timer.Stop();
                        handle(f);
                        timer.Start();
                        break;
                    }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
        }

        // The text of a message box (Mono's MessageBoxForm keeps it in msgbox_text).
        public static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(box) : box.Text;
        }

        public static List<Bitmap> Pages(PrintPageEventHandler printPage)
        {
            var document = new PrintDocument();
            document.PrintPage += printPage;
            return Pages(document);
        }
    }
}
