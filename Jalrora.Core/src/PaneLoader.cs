/*
 * Holds the full result that QueueTable.OnSuccess carries. This is the server address and host
 * candidate, the username, realm and password strings, and the server reflexive and relayed
 * candidates. It derives from TextFileLayout and exposes each value through a public getter and an
 * internal setter.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class PaneLoader : TextFileLayout
    {
        #region Properties
        private TransportAddress serverAddress;
        private HostCandidate hostCandidate;
        private String username;
        private String realm;
        private String password;
        /// <summary>
        /// Both candidate fields start null, so a consumer has to check each one before using it.
        /// </summary>
        private ServerReflexiveCandidate serverReflexiveCandidate;
        private RelayedCandidate relayedCandidate;
        /// <summary>
        /// The constructor sets nothing, so every field stays null until assembly code assigns it.
        /// </summary>
        public PaneLoader()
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
        public ServerReflexiveCandidate ServerReflexiveCandidate
        {
            get { return serverReflexiveCandidate; }
            internal set { serverReflexiveCandidate = value; }
        }
        public RelayedCandidate RelayedCandidate
        {
            get { return relayedCandidate; }
            internal set { relayedCandidate = value; }
        }
        #endregion
    }
}
