/*
 * Declares a COM-visible enum with three values numbered from 1, so the default value 0 names none
 * of them.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>The device options.</summary>
    [ComVisible(true)]
    public enum DeviceOptions
    {
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
    }

    /// <summary>The device options condition attribute.</summary>
    internal sealed class DeviceOptionsConditionAttribute
    {
        protected internal static readonly DeviceOptionsConditionAttribute lastName;
    }
}
