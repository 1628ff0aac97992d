namespace Jalrora.Core
{
    internal sealed class ViewSiteConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<UdpSocket> e, UdpSocket o)
        {
            e.Add(o);
        }
    }
}
