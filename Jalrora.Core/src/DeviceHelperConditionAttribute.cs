/*
 * Stores an int as a conference's Timeout, with no range check here.
 */
namespace Jalrora.Core
{
    /// <summary>The device helper condition attribute.</summary>
    internal sealed class DeviceHelperConditionAttribute
    {
        internal static readonly DeviceHelperConditionAttribute lastName;
        internal static void ProcessFunction(Conference e, int o)
        {
            e.Timeout = o;
        }
    }
}
