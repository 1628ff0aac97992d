namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of the event raised when a client produced a local candidate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class MethodSite : VALMEBEX.Dynamic
    {
        /// <summary>
        /// Gets or sets the client (link) that raised the event.
        /// </summary>
        public ClientList Client { get; set; }

        /// <summary>
        /// Gets or sets the conference (client pool) the client belongs to.
        /// </summary>
        public GroupEventArgs Conference { get; set; }

        /// <summary>
        /// Gets or sets the candidate.
        /// </summary>
        public BuilderCollection Candidate { get; set; }
    }
}
