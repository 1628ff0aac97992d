/*
 * Is the argument type of QueueTable's OnFailure callback for a failed relay-server attempt. It
 * holds the server address, the host candidate, the username, realm and password chosen for that
 * attempt, and the exception raised. Values are read publicly but set only from within the
 * assembly.
 */
using System;
namespace Jalrora.Core
{
    /// <summary>
    /// Failure data for one relay server attempt, with the credentials used and the exception that
    /// caused the failure.
    /// </summary>
    internal sealed class OptionsInvoker : TextFileLayout
    {
        #region Properties
        private TransportAddress serverAddress;
        private HostCandidate hostCandidate;
        /// <summary>
        /// These hold single values, not QueueTable's per-server arrays; QueueTable's getters reuse
        /// the last array entry once Index runs past the end, so the same credentials can appear
        /// for several servers.
        /// </summary>
        private String username;
        private String realm;
        private String password;
        private System.Exception exception;
        public OptionsInvoker()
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
        public System.Exception Exception
        {
            get { return exception; }
            internal set { exception = value; }
        }
        #endregion
    }
}
