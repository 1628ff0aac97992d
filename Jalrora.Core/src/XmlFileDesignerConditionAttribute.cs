namespace Jalrora.Core
{
    internal sealed class XmlFileDesignerConditionAttribute
    {
        internal static QueueLayout<PartitionCollection> ProcessFunction(ConnectionSite e) { return e.OnSuccess; }
    }
}
