/*
 * Appends a sequence of doubles to a list in one call.
 */
namespace Jalrora.Core
{
    /// <summary>The device manager.</summary>
    internal sealed class DeviceManager
    {
        /// <summary>
        /// AddRange keeps the order of o and adds nothing for an empty sequence; a null o throws
        /// ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<double> e, System.Collections.Generic.IEnumerable<double> o)
        {
            e.AddRange(o);
        }
        protected internal static readonly DeviceManager lastName;
    }

    /// <summary>The device manager condition attribute.</summary>
    internal sealed class DeviceManagerConditionAttribute
    {
        protected internal static readonly DeviceManagerConditionAttribute lastName;
    }
}
