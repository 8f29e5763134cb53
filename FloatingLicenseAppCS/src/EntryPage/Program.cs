// The suite's launcher (EntryPage) is missing from the first commit. This holds only what the
// licence dialog calls, and a start that shows the dialog.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace EntryPage
{
    using EntryPage.Properties;
    using FloatingLicenseApp_CS;
    using Infralution.Licensing;
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // A dialog: only ShowDialog closes it when OK or Cancel sets its DialogResult.
            new LicenseSelectForm().ShowDialog();
        }

        /// <summary>
        /// Asks the licence server at address and port for a floating licence; a refusal is
        /// reported and false returned.
        /// </summary>
        public static bool InstallFloatingLicense(string address, int port)
        {
            string refusal;
            if (new FloatingLicenseClient(address, port).RequestLicense(out refusal))
            {
                return true;
            }
            MessageBox.Show(refusal, Resources.LicenseErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Checks the local licence file through LocalLicenseProvider; when it holds no valid
        /// licence, this is reported and false returned.
        /// </summary>
        public static bool InstallLocalLicense()
        {
            if (new LocalLicenseProvider().GetLicense() != null)
            {
                return true;
            }
            MessageBox.Show("No valid local license was found, so no license was installed.", Resources.LicenseErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
