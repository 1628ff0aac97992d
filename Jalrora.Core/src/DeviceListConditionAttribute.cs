/*
 * Reads the conference link a form stream holds; DiskInfo's setter writes the same Link property.
 */
namespace Jalrora.Core
{
    /// <summary>The device list condition attribute.</summary>
    internal sealed class DeviceListConditionAttribute
    {
        protected internal static readonly DeviceListConditionAttribute lastName;
        internal static ConferenceLink ProcessFunction(FormStream e)
        {
            return e.Link;
        }
    }
}
