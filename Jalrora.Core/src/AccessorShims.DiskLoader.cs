/*
 * Keeps a shared callback slot and copies a converter into TURN request event arguments as their
 * CreatePermission value.
 */
namespace Jalrora.Core
{
    /// <summary>The disk loader action information.</summary>
    internal sealed class DiskLoaderActionInfo
    {
        /// <summary>
        /// Static and writable, so every reader sees the last callback stored.
        /// </summary>
        internal static Callback<StubType> lastName;
    }

    /// <summary>The disk loader condition attribute.</summary>
    internal sealed class DiskLoaderConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, ControlConverter o)
        {
            e.CreatePermission = o;
        }
        protected internal static readonly DiskLoaderConditionAttribute lastName;
    }
}
