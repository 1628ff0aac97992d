namespace Jalrora.Core
{
    internal sealed class ProjectProviderConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> e)
        {
            return e.Count;
        }
    }
}
