namespace Jalrora.Core
{
    internal sealed class PluginContextConditionAttribute
    {
        internal static MenuConverter ProcessFunction(MediaStream e)
        {
            return e.OnSCTPFinished;
        }
    }
}
