namespace Jalrora.Core
{
    internal sealed class AssistantInvokerConditionAttribute
    {
        internal static void ProcessFunction(StunClientSuccessArgs e, string o)
        {
            e.PublicIPAddress = o;
        }
    }
}
