namespace Jalrora.Core
{
    /// <summary>The disk settings.</summary>
    internal sealed class DiskSettings
    {
        /// <summary>
        /// Shared settings instance. Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DiskSettings lastName;
    }

    /// <summary>The disk settings condition attribute.</summary>
    internal sealed class DiskSettingsConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only from this class's initialization.
        /// </summary>
        internal static readonly DiskSettingsConditionAttribute lastName;
    }
}
