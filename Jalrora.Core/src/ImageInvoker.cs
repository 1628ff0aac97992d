namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream's OnRequest event: the client's Opened arguments plus the stream and
    /// its index among the client's streams of the same kind.
    /// </summary>
    public class ImageInvoker : FunctionHelper
    {
        /// <summary>
        /// Gets or sets the stream that raised the event.
        /// </summary>
        public PaneDesigner Stream { get; set; }

        /// <summary>
        /// Gets or sets the stream's index.
        /// </summary>
        public int Index { get; set; }
    }
}
