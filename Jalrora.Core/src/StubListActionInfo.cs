/*
 * Casts an object to IconHelper over SignallingClient and LineHelper; any other type throws
 * InvalidCastException.
 */
namespace Jalrora.Core
{
	internal sealed class StubListActionInfo
	{
		internal static IconHelper<SignallingClient, LineHelper> ProcessFunction(object value)
		{
			return (IconHelper<SignallingClient, LineHelper>)value;
		}
	}
}
