/*
 * Casts an object to IconHelper over SignallingClient and DialogService; any other type throws
 * InvalidCastException.
 */
namespace Jalrora.Core
{
	internal sealed class TreeNodeSerializerActionInfo
	{
		internal static IconHelper<SignallingClient, DialogService> ProcessFunction(object value)
		{
			return (IconHelper<SignallingClient, DialogService>)value;
		}
	}
}
