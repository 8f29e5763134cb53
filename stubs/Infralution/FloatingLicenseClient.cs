// Stand-in for the floating (network) licence client of Infralution's licensing library
// (commercial, served by no registry). It tries the licence server at the given address and port
// over TCP and is always refused: it speaks no licence protocol, so no server, reply or setting
// can give a licence through it.
using System;
using System.Net.Sockets;

namespace Infralution.Licensing
{
    public class FloatingLicenseClient
    {
        private readonly string address;
        private readonly int port;

        public FloatingLicenseClient(string address, int port)
        {
            this.address = address;
            this.port = port;
        }

        /// <summary>
        /// Asks the server for a licence. Returns false, with the reason in refusal.
        /// </summary>
        public bool RequestLicense(out string refusal)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    refusal = client.ConnectAsync(this.address, this.port).Wait(5000)
                        ? string.Format("The license server at {0}:{1} refused the license request.", this.address, this.port)
                        : string.Format("No license server answered at {0}:{1}.", this.address, this.port);
                }
            }
            catch (Exception ex)
            {
                refusal = string.Format("No license server answered at {0}:{1}: {2}", this.address, this.port, ex.GetBaseException().Message);
            }
            return false;
        }
    }
}
