namespace Jalrora.Core
{
    internal sealed class ConnectionSerializer
    {
        /// <summary>
        /// Media type names of a media description (RFC 4566, section 5.14), one per stream type.
        /// </summary>
        internal static string ProcessFunction
        {
            get { return "audio"; }
        }

        internal static string QuoteSymbol
        {
            get { return "video"; }
        }

        internal static string HideForm
        {
            get { return "text"; }
        }

        internal static string GenerateFile
        {
            get { return "application"; }
        }

        internal static string RemoveServer
        {
            get { return "message"; }
        }
    }
}
