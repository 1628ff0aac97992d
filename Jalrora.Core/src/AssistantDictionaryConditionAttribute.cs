namespace Jalrora.Core
{
    internal sealed class AssistantDictionaryConditionAttribute
    {
        internal static Callback<SubscribeReceiveArgs> ProcessFunction(System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> e, string o)
        {
            return e[o];
        }
    }
}
