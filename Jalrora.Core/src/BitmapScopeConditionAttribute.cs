namespace Jalrora.Core
{
    internal sealed class BitmapScopeConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, string o)
        {
            e.SctpProtocol = o;
        }
    }
}
