using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for leaving a conference joined on a channel.
    /// </summary>
    [ComVisible(true)]
    public class LeaveConferenceArgs : ClientMethodArgs
    {
        public LeaveConferenceArgs(string conferenceChannel)
        {
            ConferenceChannel = conferenceChannel;
        }

        public string ConferenceChannel { get; set; }

        public Callback<StoreManager> OnSuccess { get; set; }

        public Callback<ConfigInfo> OnFailure { get; set; }

        public Callback<LineCollection> OnComplete { get; set; }

        /// <summary>
        /// Closes every link of the conference once the leave succeeds.
        /// </summary>
        public bool UnlinkAllOnSuccess { get; set; }
    }
}
