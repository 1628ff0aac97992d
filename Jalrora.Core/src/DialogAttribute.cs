/*
 * Declares a two-value enum starting at 1, so a zero default matches neither, and reads a TURN
 * server's public IP address text.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog attribute kinds.</summary>
    internal enum DialogAttribute
    {
        lastName = 1,
        nameHeader = 2,
    }

    /// <summary>The dialog attribute condition attribute.</summary>
    internal sealed class DialogAttributeConditionAttribute
    {
        internal static string ProcessFunction(TurnServer e)
        {
            return e.PublicIPAddress;
        }
        internal static readonly DialogAttributeConditionAttribute lastName;
    }
}
