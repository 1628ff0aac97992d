/*
 * Invokes a StreamToken callback synchronously, and reads the WebSocket advice nested in a WebSync
 * advice.
 */
namespace Jalrora.Core
{
    /// <summary>The device table.</summary>
    internal sealed class DeviceTable
    {
        protected internal static readonly DeviceTable lastName;

        /// <summary>
        /// Pairs with DeploymentStream.ProcessFunction, which fetches such a callback from an
        /// activity helper's OnComplete.
        /// </summary>
        internal static void ProcessFunction(Callback<StreamToken> e, StreamToken o)
        {
            e(o);
        }
    }

    /// <summary>The device table condition attribute.</summary>
    internal sealed class DeviceTableConditionAttribute
    {
        internal static VALMEBEX.WebSync.BaseAdvice ProcessFunction(VALMEBEX.WebSync.Advice e)
        {
            return e.WebSocket;
        }
        protected internal static readonly DeviceTableConditionAttribute lastName;
    }
}
