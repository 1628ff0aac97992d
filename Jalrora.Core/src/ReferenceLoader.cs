namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream's OnResponse event: the client's Closing arguments plus the stream,
    /// its index, and the client's stream at the matching position, or null.
    /// </summary>
    public class ReferenceLoader : DatabaseInvoker
    {
        /// <summary>
        /// Gets or sets the stream that raised the event.
        /// </summary>
        public PaneDesigner Stream { get; set; }

        /// <summary>
        /// Gets or sets the stream's index.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the client's stream at the stream's position, or null.
        /// </summary>
        public PaneDesigner TargetStream { get; set; }
    }
}
