/*
 * Casts an object to IconHelper over SignallingClient and ViewList; any other type throws
 * InvalidCastException.
 */
namespace Jalrora.Core
{
	internal sealed class ToolbarResolverActionInfo
	{
		internal static IconHelper<SignallingClient, ViewList> ProcessFunction(object value)
		{
			return (IconHelper<SignallingClient, ViewList>)value;
		}
	}
}
