namespace Jalrora.Core
{
    internal sealed class DialogHelperActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static RtcpAppPacket ProcessFunction(object e)
        {
            return (RtcpAppPacket)e;
        }
    }
}
