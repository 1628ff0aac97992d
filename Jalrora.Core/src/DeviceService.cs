/*
 * Adds a named long value to a string-keyed dictionary.
 */
namespace Jalrora.Core
{
    /// <summary>The device service.</summary>
    internal sealed class DeviceService
    {
        protected internal static readonly DeviceService lastName;

        /// <summary>
        /// Dictionary.Add throws ArgumentException when o is already a key and
        /// ArgumentNullException when o is null, so callers must check first or use the indexer.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, long> e, string o, long p)
        {
            e.Add(o, p);
        }
    }

    /// <summary>The device service condition attribute.</summary>
    internal sealed class DeviceServiceConditionAttribute
    {
        internal static readonly DeviceServiceConditionAttribute lastName;
    }
}
