/*
 * Converts an object to a ClientQueue callback with as, giving null when it is some other type.
 */
namespace Jalrora.Core
{
	internal sealed class XmlFileContextActionInfo
	{
		internal static Callback<ClientQueue> ProcessFunction(object value)
		{
			return value as Callback<ClientQueue>;
		}
	}
}
