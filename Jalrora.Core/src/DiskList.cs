/*
 * Sets the timeout of an emulator loader and the TURN password of a relayed candidate.
 */
namespace Jalrora.Core
{
    /// <summary>The disk list.</summary>
    internal sealed class DiskList
    {
        protected internal static readonly DiskList lastName;

        internal static void ProcessFunction(EmulatorLoader e, int o)
        {
            e.Timeout = o;
        }
    }

    /// <summary>The disk list condition attribute.</summary>
    internal sealed class DiskListConditionAttribute
    {
        internal static readonly DiskListConditionAttribute lastName;
        /// <summary>
        /// The password text is passed on as given; nothing here encodes or checks it.
        /// </summary>
        internal static void ProcessFunction(RelayedCandidate e, string o)
        {
            e.TurnPassword = o;
        }
    }
}
