/*
 * Converts an object to NetworkStack with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class XmlFileScopeActionInfo
	{
		internal static NetworkStack ProcessFunction(object value)
		{
			return value as NetworkStack;
		}
	}
}
