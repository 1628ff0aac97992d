/*
 * Casts an object to IconHelper over ConferenceLink and object; any other type throws
 * InvalidCastException.
 */
namespace Jalrora.Core
{
	internal sealed class StubProviderActionInfo
	{
		internal static IconHelper<ConferenceLink, object> ProcessFunction(object value)
		{
			return (IconHelper<ConferenceLink, object>)value;
		}
	}
}
