/*
 * License provider for the local license mode. It hands the base provider fixed XML licensing
 * parameters and a license file path under the common application data folder. It also overrides
 * key authentication to refuse keys that carry product info.
 */
namespace FloatingLicenseApp_CS
{
    using EntryPage.Properties;
    using Infralution.Licensing;
    using System;
    using System.Windows.Forms;

    //this LocalLicenseProvider class is derived from AuthenticatedLicenseProvider class
    internal class LocalLicenseProvider : Infralution.Licensing.Forms.AuthenticatedLicenseProvider
    {
        /// <summary>
        /// The base provider reads this XML for the product name, the RSA key values and
        /// signatures, the key strength and Base32 text encoding, the expired-license handling and
        /// the authentication server with its key.
        /// </summary>
        private const string LicenseParameters =
            "<AuthenticatedLicenseParameters>\r\n" +
            "\t        <EncryptedLicenseParameters>\r\n" +
            "\t        <ProductName>ALNORIO Wood3</ProductName>\r\n" +
            "\t        <RSAKeyValue>\r\n" +
            "\t            <Modulus>LICENSE_RSA_MODULUS_PLACEHOLDER</Modulus>\r\n" +
            "\t            <Exponent>AQAB</Exponent>\r\n" +
            "\t        </RSAKeyValue>\r\n" +
            "\t        <DesignSignature>DESIGN_SIGNATURE_PLACEHOLDER</DesignSignature>\r\n" +
            "\t        <RuntimeSignature>RUNTIME_SIGNATURE_PLACEHOLDER</RuntimeSignature>\r\n" +
            "\t        <KeyStrength>7</KeyStrength>\r\n" +
            "\t        <TextEncoding>Base32</TextEncoding>\r\n" +
            "\t        </EncryptedLicenseParameters>\r\n" +
            "\t        <DisableExpiredLicenses>True</DisableExpiredLicenses>\r\n" +
            "\t        <AuthenticationServerURL>http://licensing.example/authenticate/AuthenticationService.asmx</AuthenticationServerURL>\r\n" +
            "\t        <ServerRSAKeyValue>\r\n" +
            "\t        <Modulus>SERVER_RSA_MODULUS_PLACEHOLDER</Modulus>\r\n" +
            "\t        <Exponent>AQAB</Exponent>\r\n" +
            "\t        </ServerRSAKeyValue>\r\n" +
            "\t    </AuthenticatedLicenseParameters>";

        /// <summary>
        /// Static, so it is already set when the constructor passes it to the base constructor.
        /// </summary>
        private static string _licenseFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\ALNORIO Structural Software\ALNORIO Wood3\AuthenticatedApp.lic"; 

        public LocalLicenseProvider()
            : base(LicenseParameters, _licenseFile)
        {
        }

        public override Infralution.Licensing.Forms.AuthenticatedLicense AuthenticateKey(string authenticationKey)
        {   
            // A key whose product info is non-empty gets the floating-license error and a null
            // result, so the base class never authenticates it. Any other key goes on to normal
            // authentication.
            if (!string.IsNullOrEmpty(this.GetProductInfo(authenticationKey)))
            {
                MessageBox.Show(EntryPage.Properties.Resources.LocalFloatingLicenseErrorMsg, EntryPage.Properties.Resources.LicenseErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return base.AuthenticateKey(authenticationKey);
        }
    }
}
