/*
 * Reads the exception a drive service holds and counts the entries of a resource editor list.
 */
using System;
namespace Jalrora.Core
{
    /// <summary>The device settings.</summary>
    internal sealed class DeviceSettings
    {
        protected internal static readonly DeviceSettings lastName;
        internal static Exception ProcessFunction(DriveService e)
        {
            return e.Exception;
        }
    }

    /// <summary>The device settings condition attribute.</summary>
    internal sealed class DeviceSettingsConditionAttribute
    {
        protected internal static readonly DeviceSettingsConditionAttribute lastName;

        /// <summary>
        /// Count is the number of elements, not the capacity; an empty list gives 0.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<ResourceEditor> e)
        {
            return e.Count;
        }
    }
}
