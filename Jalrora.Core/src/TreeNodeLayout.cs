using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class TreeNodeLayout
    {
        internal static RtcpPacket[] ProcessFunction(List<RtcpPacket> e)
        {
            return e.ToArray();
        }
    }
}
