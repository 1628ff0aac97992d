namespace Jalrora.Core
{
    internal sealed class AspectDesignerActionInfo
    {
        internal static UdpSocket ProcessFunction(object e)
        {
            return (UdpSocket)e;
        }
    }
}
