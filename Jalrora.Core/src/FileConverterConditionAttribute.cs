namespace Jalrora.Core
{
    internal sealed class FileConverterConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>> e)
        {
            return e.Keys;
        }
    }
}
