namespace Jalrora.Core
{
    internal sealed class BitmapScopeConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, string o)
        {
            e.SctpProtocol = o;
        }
    }
}
