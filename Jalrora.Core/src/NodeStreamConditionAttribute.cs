namespace Jalrora.Core
{
    internal sealed class NodeStreamConditionAttribute
    {
        internal static void ProcessFunction(PluginManager e, QueueLayout<DriveContext> o)
        {
            e.OnComplete = o;
        }
    }
}
