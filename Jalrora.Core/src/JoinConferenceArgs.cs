using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for joining a conference over a channel: the conference, the channel and the
    /// callbacks raised for the join, for data received on the channel and for remote clients.
    /// </summary>
    [ComVisible(true)]
    public class JoinConferenceArgs : ClientMethodArgs
    {
        public JoinConferenceArgs(string conferenceChannel, Conference conference)
        {
            ConferenceChannel = conferenceChannel;
            Conference = conference;
        }

        public string ConferenceChannel { get; set; }

        public Conference Conference { get; set; }

        public Callback<EditorService> OnSuccess { get; set; }

        public Callback<OutlineList> OnFailure { get; set; }

        public Callback<AssistantInvoker> OnComplete { get; set; }

        public Callback<TextFileType> OnReceive { get; set; }

        /// <summary>
        /// Asked before a link to a remote client is made or changed; false stops it.
        /// </summary>
        public SymbolAttribute OnRemoteClient { get; set; }

        /// <summary>
        /// When a user joins and a link to it already exists, the old link is closed first.
        /// </summary>
        public bool UnlinkExistingOnUserJoin { get; set; }

        /// <summary>
        /// A user leaving the channel closes the link to it.
        /// </summary>
        public bool UnlinkOnUserLeave { get; set; }
    }
}
