namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a client's Closing event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DatabaseInvoker : VALMEBEX.Dynamic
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
        /// Gets or sets the client's streams at the time it began closing.
        /// </summary>
        public PaneDesigner[] Panes { get; set; }
    }
}
