namespace Jalrora.Core
{
    internal sealed class PluginTypeConditionAttribute
    {
        internal static bool ProcessFunction(ref ConnectionType? e)
        {
            return e.HasValue;
        }
    }
}
