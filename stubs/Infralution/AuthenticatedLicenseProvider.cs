// Stand-in for the licence provider of Infralution's licensing library (commercial, served by no
// registry). It validates no key: AuthenticateKey refuses every key, GetProductInfo finds no
// product in any key, and GetLicense passes the key stored in the licence file to AuthenticateKey,
// so it finds no licence either. The parameters (the product's keys and its authentication
// server) are not read, and no server is called.
using System.IO;

namespace Infralution.Licensing.Forms
{
    public class AuthenticatedLicenseProvider
    {
        private readonly string licenseFile;

        public AuthenticatedLicenseProvider(string parameters, string licenseFile)
        {
            this.licenseFile = licenseFile;
        }

        /// <summary>
        /// The product a key was issued for; null, as no key is ever read as valid.
        /// </summary>
        public string GetProductInfo(string authenticationKey)
        {
            return null;
        }

        /// <summary>
        /// Refuses the key: returns null for every key.
        /// </summary>
        public virtual AuthenticatedLicense AuthenticateKey(string authenticationKey)
        {
            return null;
        }

        /// <summary>
        /// The licence held by the key in the licence file, or null when there is no file or the
        /// key is refused.
        /// </summary>
        public AuthenticatedLicense GetLicense()
        {
            if (!File.Exists(this.licenseFile))
            {
                return null;
            }
            return this.AuthenticateKey(File.ReadAllText(this.licenseFile).Trim());
        }
    }

    /// <summary>
    /// A licence that a valid key would give. Nothing can create one: the stand-in has no valid key.
    /// </summary>
    public class AuthenticatedLicense
    {
        private AuthenticatedLicense()
        {
        }
    }
}
