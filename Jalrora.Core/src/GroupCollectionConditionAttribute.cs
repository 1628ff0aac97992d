namespace Jalrora.Core
{
    internal sealed class GroupCollectionConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> e, string o, ref Callback<SubscribeReceiveArgs> p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
