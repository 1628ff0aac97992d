namespace Jalrora.Core
{
    internal sealed class XmlFileStreamConditionAttribute
    {
        internal static QueueLayout<RegistryLoader> ProcessFunction(NodeEditor e) { return e.Callback; }
    }
}
