namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a client's Opened event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FunctionHelper : VALMEBEX.Dynamic
    {
        /// <summary>
        /// Gets or sets the client (link) that raised the event.
        /// </summary>
        public ConferenceLink Client { get; set; }

        /// <summary>
        /// Gets or sets the conference (client pool) the client belongs to.
        /// </summary>
        public Conference Conference { get; set; }

        /// <summary>
        /// Gets or sets whether the client was opened again after a refresh.
        /// </summary>
        public bool RefreshPreference { get; set; }
    }
}
