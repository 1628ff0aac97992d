/*
 * Returns a VirtualUdpSocket array's length as nuint, so two sockets give 2.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class SolutionEditorActionInfo
	{
		internal static nuint ProcessFunction(VirtualUdpSocket[] items)
		{
			return (nuint)items.Length;
		}
	}
}
