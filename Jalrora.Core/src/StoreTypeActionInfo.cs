/*
 * Converts an object to FunctionTree with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class StoreTypeActionInfo
	{
		internal static FunctionTree ProcessFunction(object value)
		{
			return value as FunctionTree;
		}
	}
}
