namespace Jalrora.Core
{
	internal sealed class StubProviderActionInfo
	{
		/// <summary>
		/// Direct cast: the second argument must be object exactly, not a subtype.
		/// </summary>
		internal static IconHelper<ClientList, object> ProcessFunction(object value)
		{
			return (IconHelper<ClientList, object>)value;
		}
	}
}
