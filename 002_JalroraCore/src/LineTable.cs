namespace Jalrora.Core
{
    public class LineTable
    {
        /// <summary>
        /// The accepted connection, when a Device accepted it (null for a PageSet).
        /// </summary>
        internal Device Socket { get; set; }
    }
}
