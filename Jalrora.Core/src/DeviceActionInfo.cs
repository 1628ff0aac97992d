namespace Jalrora.Core
{
    internal sealed class DeviceActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static RtcpSourceDescriptionPacket ProcessFunction(object e)
        {
			return e as RtcpSourceDescriptionPacket;
        }
    }
}
