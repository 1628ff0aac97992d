using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// What the TURN server's credential handler is asked about: the username and realm of a
    /// request and the kind of request being authenticated.
    /// </summary>
    [ComVisible(true)]
    public class CredentialRequest
    {
        private readonly string username;
        private readonly string realm;
        private readonly DockingPaneFactory requestType;

        public CredentialRequest(string username, string realm, DockingPaneFactory requestType)
        {
            this.username = username;
            this.realm = realm;
            this.requestType = requestType;
        }

        public string Username
        {
            get { return this.username; }
        }

        public string Realm
        {
            get { return this.realm; }
        }

        public DockingPaneFactory RequestType
        {
            get { return this.requestType; }
        }
    }
}
