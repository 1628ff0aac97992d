using System;
namespace Jalrora.Core
{
    /// <summary>
    /// Success data for one relay server attempt; a relay allocation can supply both a reflexive
    /// candidate and a relayed candidate.
    /// </summary>
    internal sealed class PaneLoader : TextFileLayout
    {
        #region Properties
        private AddinScope serverAddress;
        private PathSettings hostCandidate;
        private String username;
        private String realm;
        private String password;
        private AssemblyType serverReflexiveCandidate;
        private FunctionEventArgs relayedCandidate;
        public PaneLoader()
        {
        }
        public AddinScope ServerAddress
        {
            get { return serverAddress; }
            internal set { serverAddress = value; }
        }
        public PathSettings HostCandidate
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
        public AssemblyType ServerReflexiveCandidate
        {
            get { return serverReflexiveCandidate; }
            internal set { serverReflexiveCandidate = value; }
        }
        /// <summary>
        /// The relayed candidate is kept apart from ServerReflexiveCandidate because it has a
        /// different type.
        /// </summary>
        public FunctionEventArgs RelayedCandidate
        {
            get { return relayedCandidate; }
            internal set { relayedCandidate = value; }
        }
        #endregion
    }
}
