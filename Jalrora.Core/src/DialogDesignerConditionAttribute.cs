/*
 * Reads the transport port of a group queue through two identical readers.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog designer condition attribute.</summary>
    internal sealed class DialogDesignerConditionAttribute
    {
        internal static readonly DialogDesignerConditionAttribute lastName;
        protected internal static readonly DialogDesignerConditionAttribute nameHeader;

        /// <summary>
        /// Gives the same int as ProcessFunction; nothing checks that it lies in 0 to 65535.
        /// </summary>
        internal static int QuoteSymbol(GroupQueue e)
        {
            return e.TransportPort;
        }

        internal static int ProcessFunction(GroupQueue e)
        {
            return e.TransportPort;
        }
    }
}
