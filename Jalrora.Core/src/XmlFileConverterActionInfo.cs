/*
 * Converts an object to reflection's MethodBase with as, giving null for anything else.
 */
using System.Reflection;
namespace Jalrora.Core
{
	internal sealed class XmlFileConverterActionInfo
	{
		internal static MethodBase ProcessFunction(object value)
		{
			return value as MethodBase;
		}
	}
}
