/*
 * Casts an object to HttpWebResponse; a null value passes through, and any other type throws
 * InvalidCastException.
 */
using System.Net;
namespace Jalrora.Core
{
	internal sealed class ServerEventArgsActionInfo
	{
		internal static HttpWebResponse ProcessFunction(object value)
		{
			return (HttpWebResponse)value;
		}
	}
}
