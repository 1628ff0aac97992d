namespace Jalrora.Core
{
    internal sealed class XmlFileDesignerConditionAttribute
    {
        internal static Callback<PartitionCollection> ProcessFunction(UnsubscribeArgs e) { return e.OnSuccess; }
    }
}
