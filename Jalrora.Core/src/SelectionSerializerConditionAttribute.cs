namespace Jalrora.Core
{
    internal sealed class SelectionSerializerConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<StunMessage> e, StunMessage o)
        {
            e(o);
        }
    }
}
