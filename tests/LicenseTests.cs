using System.Windows.Forms;
using FloatingLicenseApp_CS;
using Xunit;

namespace Wood.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void LocalLicenseProviderRefusesEveryKey()
        {
            // Program.InstallLocalLicense asks a LocalLicenseProvider for the licence in the
            // licence file; the key goes through its AuthenticateKey to the licensing stand-in.
            var provider = new LocalLicenseProvider();

            Assert.Null(provider.AuthenticateKey("ABCDE-FGHIJ-KLMNO-PQRST"));
            Assert.Null(provider.GetLicense());
        }

        [Fact]
        public void DialogOpensWithTheStoredLocalChoiceAndServer()
        {
            var settings = EntryPage.Properties.Settings.Default;
            settings.UseFloatingLicense = false;
            settings.LicenseServerAddress = "licence-host";
            settings.LicenseServerPort = 4321;
            try
            {
                using (var form = new LicenseSelectForm())
                {
                    var serverBox = form.Controls["licenseServerBox"];

                    Assert.True(((RadioButton)form.Controls["localLicenseButton"]).Checked);
                    Assert.False(((RadioButton)form.Controls["floatingLicenseButton"]).Checked);
                    Assert.False(serverBox.Enabled);
                    Assert.Equal("licence-host", serverBox.Controls["serverAddressText"].Text);
                    Assert.Equal(4321, ((NumericUpDown)serverBox.Controls["serverPortUpDown"]).Value);
                }
            }
            finally
            {
                settings.Reload();
            }
        }
    }
}
