/*
 * Returns a TcpSocket array's length as nuint, so two sockets give 2.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class XmlFileServiceActionInfo
	{
		internal static nuint ProcessFunction(TcpSocket[] items)
		{
			return (nuint)items.Length;
		}
	}
}
