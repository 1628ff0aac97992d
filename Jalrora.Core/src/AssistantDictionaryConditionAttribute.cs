namespace Jalrora.Core
{
    internal sealed class AssistantDictionaryConditionAttribute
    {
        internal static QueueLayout<SubscribeReceiveArgs> ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>> e, string o)
        {
            return e[o];
        }
    }
}
