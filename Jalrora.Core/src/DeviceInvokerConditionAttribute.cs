/*
 * Runs a StreamProvider delegate on an EditorContext and returns the STUN attribute it produces.
 */
namespace Jalrora.Core
{
    /// <summary>The device invoker condition attribute.</summary>
    internal sealed class DeviceInvokerConditionAttribute
    {
        protected internal static readonly DeviceInvokerConditionAttribute lastName;
        internal static StunAttribute ProcessFunction(StreamProvider e, EditorContext o)
        {
            // A null delegate throws NullReferenceException here.
            return e(o);
        }
    }
}
