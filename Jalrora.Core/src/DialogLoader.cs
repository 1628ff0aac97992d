/*
 * Reads LastReceivedTSNFromPeer from the state-cookie type that DeviceList serializes, and builds
 * a WebSync subscription from a string.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog loader.</summary>
    internal sealed class DialogLoader
    {
        protected internal static readonly DialogLoader lastName;

        internal static long ProcessFunction(PcitureLayout e)
        {
            return e.LastReceivedTSNFromPeer;
        }
    }

    /// <summary>The dialog loader condition attribute.</summary>
    internal sealed class DialogLoaderConditionAttribute
    {
        /// <summary>
        /// Each call builds a new Subscription; the string is passed on without checks here.
        /// </summary>
        internal static VALMEBEX.WebSync.Subscription ProcessFunction(string e)
        {
            return new VALMEBEX.WebSync.Subscription(e);
        }
        internal static readonly DialogLoaderConditionAttribute lastName;
    }
}
