namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of the event raised when a client produced a local candidate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class MethodSite : DriveResolver
    {
        /// <summary>
        /// Gets or sets the client (link) that raised the event.
        /// </summary>
        public new ConferenceLink Client { get { return base.Client; } set { base.Client = value; } }

        /// <summary>
        /// Gets or sets the conference (client pool) the client belongs to.
        /// </summary>
        public Conference Conference { get { return Arguments; } set { Arguments = value; } }

        /// <summary>
        /// Gets or sets the candidate.
        /// </summary>
        public BuilderCollection Candidate { get; set; }
    }
}
