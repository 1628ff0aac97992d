/*
 * Returns a UdpSocket array's length as nuint, so three sockets give 3.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class TextFileLayoutActionInfo
	{
		internal static nuint ProcessFunction(UdpSocket[] items)
		{
			return (nuint)items.Length;
		}
	}
}
