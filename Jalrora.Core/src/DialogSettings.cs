/*
 * Sets the IsCount flag of a drive service and the completion callback of leave arguments.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog settings.</summary>
    internal sealed class DialogSettings
    {
        protected internal static readonly DialogSettings lastName;

        /// <summary>
        /// Readers for the same service type are in DeviceSettings (Exception) and DialogTable
        /// (IsValid).
        /// </summary>
        internal static void ProcessFunction(DriveService e, bool o)
        {
            e.IsCount = o;
        }
    }

    /// <summary>The dialog settings condition attribute.</summary>
    internal sealed class DialogSettingsConditionAttribute
    {
        /// <summary>
        /// The callback is only stored, not invoked here.
        /// </summary>
        internal static void ProcessFunction(LeaveArgs e, Callback<StubType> o)
        {
            e.OnComplete = o;
        }
        protected internal static readonly DialogSettingsConditionAttribute lastName;
    }
}
