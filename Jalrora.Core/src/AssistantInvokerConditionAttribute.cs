namespace Jalrora.Core
{
    internal sealed class AssistantInvokerConditionAttribute
    {
        internal static void ProcessFunction(BitmapDesigner e, string o)
        {
            e.PublicIPAddress = o;
        }
    }
}
