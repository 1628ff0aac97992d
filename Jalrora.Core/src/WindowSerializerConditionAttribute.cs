namespace Jalrora.Core
{
    internal sealed class WindowSerializerConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>>> e, string o, ref System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
