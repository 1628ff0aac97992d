namespace Jalrora.Core
{
    internal sealed class XmlFileDesignerConditionAttribute
    {
        internal static QueueLayout<PartitionCollection> ProcessFunction(UnsubscribeArgs e) { return e.OnSuccess; }
    }
}
