/*
 * Allocates a PackageHelper array of the given length; a negative length throws OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class ToolboxActionInfo
	{
		internal static PackageHelper[] ProcessFunction(int length)
		{
			return new PackageHelper[length];
		}
	}
}
