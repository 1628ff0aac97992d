namespace Jalrora.Core
{
    internal sealed class NodeResolverConditionAttribute
    {
        internal static void ProcessFunction(ConfigToken<ViewSerializer> e)
        {
            TemplateType.CreateHttpMessageTransfer = e;
        }
    }
}
