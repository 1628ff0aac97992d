using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class IconConverter
    {
        internal static List<RtcpPacket> ProcessFunction()
        {
            return new List<RtcpPacket>();
        }
    }
}
