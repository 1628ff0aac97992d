/*
 * Appends an options service to a list; the loader class itself holds only a static field that
 * stays null.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The device loader.</summary>
    internal sealed class DeviceLoader
    {
        internal static readonly DeviceLoader lastName;
    }

    /// <summary>The device loader condition attribute.</summary>
    internal sealed class DeviceLoaderConditionAttribute
    {
        protected internal static readonly DeviceLoaderConditionAttribute lastName;

        /// <summary>
        /// Duplicates are kept: adding the same item twice stores it twice.
        /// </summary>
        internal static void ProcessFunction(List<OptionsService> e, OptionsService o)
        {
            e.Add(o);
        }
    }
}
