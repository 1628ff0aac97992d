namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream's OnStateChange event: the client's Closed arguments plus the stream
    /// and its index.
    /// </summary>
    public class SolutionLoader : DriveService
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
