/*
 * Stores an array of password strings on a queue table, handing over the array without copying it
 * here.
 */
namespace Jalrora.Core
{
    /// <summary>The disk event arguments condition attribute.</summary>
    internal sealed class DiskEventArgsConditionAttribute
    {
        internal static readonly DiskEventArgsConditionAttribute lastName;

        internal static void ProcessFunction(QueueTable e, string[] o)
        {
            e.Passwords = o;
        }
    }
}
