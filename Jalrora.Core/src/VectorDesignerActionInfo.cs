/*
 * Allocates a MethodAttribute array of the given length; a negative length throws
 * OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class VectorDesignerActionInfo
	{
		internal static MethodAttribute[] ProcessFunction(int length)
		{
			return new MethodAttribute[length];
		}
	}
}
