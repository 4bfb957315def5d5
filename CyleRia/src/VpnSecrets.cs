using Utilizr;
using Utilizr.Notify;
using CyleRia;
using System.IO;
using Utilizr.Info;

namespace CyleRia
{
    public class VpnSecrets : Loadable<VpnSecrets>
    {
        /// <summary>
        /// OpenVPN's .ovpn configuration file, contents.
        /// </summary>
        public string OpenVpnConfig { get; set; }

        public string IPSecSharedSecret { get; set; }

        /// <summary>
        /// Override this to do custom decryption of your loadfile
        /// </summary>
        protected override string CustomDeserializeStep(string source) => source;

        /// <summary>
        /// Override this to do custom encryption of your loadfile
        /// </summary>
        protected override string CustomSerializeStep(string source) => source;

        protected override string getLoadPath()
        {
            return Path.Combine(AppInfo.DataDirectory, "certs.jdat");
        }
    }
}
