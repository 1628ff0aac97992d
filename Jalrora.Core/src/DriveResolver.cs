using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Base of the arguments raised for one link (Client) of a conference (Arguments). The
    /// instance id and bound records are those of the peer at the other end of the link.
    /// </summary>
    [ComVisible(true)]
    public class DriveResolver : VALMEBEX.Dynamic
    {
        private GroupEventArgs arguments;
        private ClientList client;

        public GroupEventArgs Arguments
        {
            get { return arguments; }
            internal set { arguments = value; }
        }

        public ClientList Client
        {
            get { return client; }
            internal set { client = value; }
        }

        public string InstanceId
        {
            get { return client.PeerId; }
        }

        public object BoundRecords
        {
            get { return client.PeerState; }
        }
    }
}
