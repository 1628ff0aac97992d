namespace Jalrora.Core
{
    internal sealed class BitmapTypeConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> e, string o)
        {
            return e.Remove(o);
        }
    }
}
