namespace Jalrora.Core
{
    internal sealed class XmlFileStreamConditionAttribute
    {
        internal static QueueLayout<RequestResult> ProcessFunction(QueuedRequest e) { return e.Callback; }
    }
}
