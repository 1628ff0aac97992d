/*
 * Derives from TextFileLayout and extends the server address and host candidate pair of
 * DiskAttribute with username, realm and password strings. QueueTable.OnComplete carries this
 * type.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class NetworkStream : TextFileLayout
    {
        #region Properties
        private TransportAddress serverAddress;
        private HostCandidate hostCandidate;
        private String username;
        private String realm;
        /// <summary>
        /// The getter returns the password string as it was set, with no transformation.
        /// </summary>
        private String password;
        /// <summary>
        /// All five fields start null until set.
        /// </summary>
        public NetworkStream()
        {
        }
        public TransportAddress ServerAddress
        {
            get { return serverAddress; }
            internal set { serverAddress = value; }
        }
        public HostCandidate HostCandidate
        {
            get { return hostCandidate; }
            internal set { hostCandidate = value; }
        }
        public String Username
        {
            get { return username; }
            internal set { username = value; }
        }
        public String Realm
        {
            get { return realm; }
            internal set { realm = value; }
        }
        public String Password
        {
            get { return password; }
            internal set { password = value; }
        }
        #endregion
    }
}
