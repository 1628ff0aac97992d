namespace Jalrora.Core
{
    internal sealed class WindowSerializerConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>> e, string o, ref System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
