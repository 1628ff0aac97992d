namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of the event raised when a client produced an offer or answer table.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ServerService : VALMEBEX.Dynamic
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
        /// Gets or sets the offer or answer table.
        /// </summary>
        public AddinTable OfferAnswer { get; set; }
    }
}
