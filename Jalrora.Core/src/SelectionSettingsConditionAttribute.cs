namespace Jalrora.Core
{
    internal sealed class SelectionSettingsConditionAttribute
    {
        internal static System.Collections.Generic.List<QueueLayout<SubscribeReceiveArgs>> ProcessFunction()
        {
            return new System.Collections.Generic.List<QueueLayout<SubscribeReceiveArgs>>();
        }
    }
}
