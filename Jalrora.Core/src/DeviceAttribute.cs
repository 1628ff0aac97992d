/*
 * Pairs a reader of the certificate held in function options with a setter that installs a network
 * stack's completion callback.
 */
namespace Jalrora.Core
{
    /// <summary>The device attribute.</summary>
    internal sealed class DeviceAttribute
    {
        internal static readonly DeviceAttribute lastName;
        internal static SelfSignedCertificate ProcessFunction(FunctionOptions e)
        {
            return e.Certificate;
        }
    }

    /// <summary>The device attribute condition attribute.</summary>
    internal sealed class DeviceAttributeConditionAttribute
    {
        /// <summary>
        /// Only sets the property; o is not invoked here.
        /// </summary>
        internal static void ProcessFunction(NetworkStack e, Callback<AssistantInvoker> o)
        {
            e.OnComplete = o;
        }
        protected internal static readonly DeviceAttributeConditionAttribute lastName;
    }
}
