/*
 * Casts an object to LineOptions, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class TextFileListActionInfo
	{
		internal static LineOptions ProcessFunction(object value)
		{
			return (LineOptions)value;
		}
	}
}
