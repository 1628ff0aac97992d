/*
 * Returns a NodeSite array's length as nuint, so five items give 5.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class XmlFileListActionInfo
	{
		internal static nuint ProcessFunction(NodeSite[] items)
		{
			return (nuint)items.Length;
		}
	}
}
