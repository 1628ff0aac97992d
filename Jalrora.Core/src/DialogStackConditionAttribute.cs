/*
 * Sets the host candidate of a queue table; DeviceQueueConditionAttribute does the same for a form
 * resolver.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog stack condition attribute.</summary>
    internal sealed class DialogStackConditionAttribute
    {
        internal static readonly DialogStackConditionAttribute lastName;

        internal static void ProcessFunction(QueueTable e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
}
