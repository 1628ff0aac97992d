namespace Jalrora.Core
{
    internal sealed class XmlFileStreamConditionAttribute
    {
        internal static Callback<RequestResult> ProcessFunction(QueuedRequest e) { return e.Callback; }
    }
}
