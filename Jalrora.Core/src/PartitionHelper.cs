/*
 * Builds a SymbolToken for a path through a replaceable static factory delegate. It falls back to
 * a RegistryStream when no factory is set or the factory returns null.
 */
namespace Jalrora.Core {
    using System.Runtime.InteropServices;

    /// <summary>
    /// creates websockettransfer
    /// </summary>
    [ComVisible(true)]
    public sealed class PartitionHelper {

        /// <summary>
        /// delegate for creating websocket transfer factory
        /// </summary>
        private static ControlContext<string, SymbolToken> _createWebSocketTransfer;

        public static ControlContext<string, SymbolToken> CreateWebSocketTransfer {
            get { return PartitionHelper._createWebSocketTransfer; }
            set { PartitionHelper._createWebSocketTransfer = value; }
        }

        /// <summary>
        /// creates concrete transfer for specific url
        /// </summary>
        public static SymbolToken ProcessFunction(string path) {
            // A null factory is replaced with QuoteSymbol, so later calls reuse that default until
            // a caller sets another.
            if (CreateWebSocketTransfer == null) {
                CreateWebSocketTransfer = new ControlContext<string, SymbolToken>(QuoteSymbol);
            }
            SymbolToken token = CreateWebSocketTransfer(path);
            // A custom factory may decline a path by returning null, and the default token takes
            // its place.
            if (token == null) {
                token = QuoteSymbol(path);
            }
            return token;
        }

        internal static SymbolToken QuoteSymbol(string path) {
            return new RegistryStream(path);
        }
    }
}
