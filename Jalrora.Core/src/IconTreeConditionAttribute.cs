namespace Jalrora.Core
{
    internal sealed class IconTreeConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, UdpSocket> e, string o)
        {
            return e.Remove(o);
        }
    }
}
