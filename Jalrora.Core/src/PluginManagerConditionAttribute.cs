namespace Jalrora.Core
{
    internal sealed class PluginManagerConditionAttribute
    {
        internal static AddinLoader ProcessFunction(ControlCollection e)
        {
            return e.Request;
        }
    }
}
