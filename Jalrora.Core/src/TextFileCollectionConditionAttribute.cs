/*
 * Allocates an object array of the given length, with every slot starting as null.
 */
namespace Jalrora.Core
{
	internal sealed class TextFileCollectionConditionAttribute
	{
		internal static object[] ProcessFunction(int length)
		{
			return new object[length];
		}
	}
}
