namespace Jalrora.Core
{
    internal sealed class PluginTypeConditionAttribute
    {
        internal static bool ProcessFunction(ref BitmapStack? e)
        {
            return e.HasValue;
        }
    }
}
