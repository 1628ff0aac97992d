/*
 * Fetches the success callback a bitmap converter carries and sets the server address on a disk
 * attribute.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog.</summary>
    internal sealed class Dialog
    {
        protected internal static readonly Dialog lastName;

        /// <summary>
        /// Returns the delegate without calling it.
        /// </summary>
        internal static Callback<ConditionTree> ProcessFunction(BitmapConverter e)
        {
            return e.OnSuccess;
        }
    }

    /// <summary>The dialog condition attribute.</summary>
    internal sealed class DialogConditionAttribute
    {
        protected internal static readonly DialogConditionAttribute lastName;

        /// <summary>
        /// Only the address is set here; nothing is connected.
        /// </summary>
        internal static void ProcessFunction(DiskAttribute e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
}
