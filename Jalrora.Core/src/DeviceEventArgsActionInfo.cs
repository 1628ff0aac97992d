namespace Jalrora.Core
{
    internal sealed class DeviceEventArgsActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static TransportAddress ProcessFunction(object e)
        {
			return e as TransportAddress;
        }
    }
}
