namespace Jalrora.Core
{
    internal sealed class AssistantFactoryActionInfo
    {
        internal static QueueLayout<CommandManager> ProcessFunction(System.Delegate e) { return (QueueLayout<CommandManager>)e; }
    }
}
