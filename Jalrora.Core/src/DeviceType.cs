/*
 * Reads the SRTP protection profile selected in function options through two identical readers,
 * and sets a network stack's UnlinkExistingOnUserJoin flag.
 */
namespace Jalrora.Core
{
    /// <summary>The device type.</summary>
    internal sealed class DeviceType
    {
        protected internal static readonly DeviceType nameHeader;
        internal static readonly DeviceType lastName;
        /// <summary>
        /// Returns the profile as an int; zero or an unknown value is passed on unchanged.
        /// </summary>
        internal static int ProcessFunction(FunctionOptions e)
        {
            return e.SelectedSrtpProtectionProfile;
        }
        /// <summary>
        /// Same value as ProcessFunction.
        /// </summary>
        internal static int QuoteSymbol(FunctionOptions e)
        {
            return e.SelectedSrtpProtectionProfile;
        }
    }

    /// <summary>The device type condition attribute.</summary>
    internal sealed class DeviceTypeConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, bool o)
        {
            e.UnlinkExistingOnUserJoin = o;
        }
        protected internal static readonly DeviceTypeConditionAttribute lastName;
    }
}
