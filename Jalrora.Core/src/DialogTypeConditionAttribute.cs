/*
 * Stores a relay user name on STUN client failure arguments; the text is passed on as given.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog type condition attribute.</summary>
    internal sealed class DialogTypeConditionAttribute
    {
        internal static void ProcessFunction(StunClientFailureArgs e, string o)
        {
            e.RelayUsername = o;
        }
        protected internal static readonly DialogTypeConditionAttribute lastName;
    }
}
