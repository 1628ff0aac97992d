namespace Jalrora.Core
{
    internal sealed class ClientListActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static RtcpSourceDescriptionPacket ProcessFunction(object e)
        {
            return (RtcpSourceDescriptionPacket)e;
        }
    }
}
