namespace Jalrora.Core
{
    internal sealed class OptionsSerializerConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<RequestResult> e, RequestResult o) { e(o); }
    }
}
