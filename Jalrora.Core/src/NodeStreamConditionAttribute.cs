namespace Jalrora.Core
{
    internal sealed class NodeStreamConditionAttribute
    {
        internal static void ProcessFunction(PluginManager e, Callback<DriveContext> o)
        {
            e.OnComplete = o;
        }
    }
}
