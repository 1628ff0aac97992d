/*
 * Converts an object to ReferenceEditor with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class StubResolverActionInfo
	{
		internal static ReferenceEditor ProcessFunction(object value)
		{
			return value as ReferenceEditor;
		}
	}
}
