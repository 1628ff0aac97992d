/*
 * Reads the completion callback of a network stack, which DeviceAttributeConditionAttribute sets,
 * so the two form a get and set pair.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog site.</summary>
    internal sealed class DialogSite
    {
        protected internal static readonly DialogSite lastName;
    }

    /// <summary>The dialog site condition attribute.</summary>
    internal sealed class DialogSiteConditionAttribute
    {
        internal static Callback<AssistantInvoker> ProcessFunction(NetworkStack e)
        {
            return e.OnComplete;
        }
        protected internal static readonly DialogSiteConditionAttribute lastName;
    }
}
