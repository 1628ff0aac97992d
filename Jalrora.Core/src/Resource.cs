namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of the event raised when a client received a store tree on one of its streams.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Resource : VALMEBEX.Dynamic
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
        /// Gets or sets the tree received.
        /// </summary>
        public RtpPacket Tree { get; set; }

        /// <summary>
        /// Gets or sets the stream of the context that received the tree.
        /// </summary>
        public PaneDesigner SourceStream { get; set; }

        /// <summary>
        /// Gets or sets the value passed with the tree.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Gets or sets the stream index.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the client's stream at that index, or null.
        /// </summary>
        public PaneDesigner TargetStream { get; set; }

        /// <summary>
        /// Gets or sets the scope matched for the tree's package, or null.
        /// </summary>
        public PluginScope Scope { get; set; }
    }
}
