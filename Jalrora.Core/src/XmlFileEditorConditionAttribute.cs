namespace Jalrora.Core
{
    internal sealed class XmlFileEditorConditionAttribute
    {
        internal static void ProcessFunction(PartitionInvoker e, int o)
        {
            e.Version = o;
        }

        internal static void QuoteSymbol(PartitionInvoker e, int o)
        {
            e.Version = o;
        }
    }
}
