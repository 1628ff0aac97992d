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
        private Conference arguments;
        private ConferenceLink client;

        public Conference Arguments
        {
            get { return arguments; }
            internal set { arguments = value; }
        }

        public ConferenceLink Client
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
