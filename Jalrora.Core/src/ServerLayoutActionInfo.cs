/*
 * Returns a StunAttribute array's length as nuint, so three attributes give 3.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ServerLayoutActionInfo
	{
		internal static nuint ProcessFunction(StunAttribute[] items)
		{
			return (nuint)items.Length;
		}
	}
}
