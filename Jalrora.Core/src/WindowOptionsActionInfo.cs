/*
 * Casts an object to IconHelper over SignallingClient and PathType; any other type throws
 * InvalidCastException.
 */
namespace Jalrora.Core
{
	internal sealed class WindowOptionsActionInfo
	{
		internal static IconHelper<SignallingClient, PathType> ProcessFunction(object value)
		{
			return (IconHelper<SignallingClient, PathType>)value;
		}
	}
}
