namespace Jalrora.Core
{
    internal sealed class PluginManagerConditionAttribute
    {
        internal static StunMessage ProcessFunction(ControlCollection e)
        {
            return e.Request;
        }
    }
}
