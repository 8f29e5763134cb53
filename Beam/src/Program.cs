/*
 * Entry point: enables visual styles and GDI text rendering, then runs the Beam form until it
 * closes.
 */
using System;
using System.Windows.Forms;
namespace Beam
{
    public class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Beam());
        }
    }
}
