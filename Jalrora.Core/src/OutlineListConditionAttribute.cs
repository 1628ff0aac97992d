namespace Jalrora.Core
{
    internal sealed class OutlineListConditionAttribute
    {
        internal static void ProcessFunction(BitmapDesigner e, int o)
        {
            e.Timeout = o;
        }
    }
}
