namespace Jalrora.Core
{
    internal sealed class SelectionTreeConditionAttribute
    {
        internal static void ProcessFunction(DeviceDictionary e, QueueLayout<CommandManager> o)
        {
            e.OnSuccess = o;
        }
    }
}
