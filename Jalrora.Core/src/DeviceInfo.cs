namespace Jalrora.Core
{
    /// <summary>The device information.</summary>
    internal sealed class DeviceInfo
    {
        /// <summary>
        /// Escapes the text so it can stand as a value in a URL query.
        /// </summary>
        internal static string ProcessFunction(string e)
        {
            return System.Uri.EscapeDataString(e);
        }
        /// <summary>
        /// Shared info instance. Readonly, so it is fixed once the type is initialized.
        /// </summary>
        internal static readonly DeviceInfo lastName;
    }

    /// <summary>The device information condition attribute.</summary>
    internal sealed class DeviceInfoConditionAttribute
    {
        /// <summary>
        /// Readonly static, so only this class's initialization can set it.
        /// </summary>
        internal static readonly DeviceInfoConditionAttribute lastName;
    }
}
