namespace Jalrora.Core
{
    internal sealed class AssistantFactoryActionInfo
    {
        internal static QueueLayout<PublishSuccessArgs> ProcessFunction(System.Delegate e) { return (QueueLayout<PublishSuccessArgs>)e; }
    }
}
