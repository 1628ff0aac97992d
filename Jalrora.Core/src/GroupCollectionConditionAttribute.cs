namespace Jalrora.Core
{
    internal sealed class GroupCollectionConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>> e, string o, ref QueueLayout<SubscribeReceiveArgs> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
