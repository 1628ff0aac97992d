/*
 * Allocates a ResourceEditor array of the given length, with every slot starting as null.
 */
namespace Jalrora.Core
{
	internal sealed class ResourceContextActionInfo
	{
		internal static ResourceEditor[] ProcessFunction(int length)
		{
			return new ResourceEditor[length];
		}
	}
}
