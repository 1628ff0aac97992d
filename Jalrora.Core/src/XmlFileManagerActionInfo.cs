/*
 * Returns a BitmapSettings array's length as nuint, so an empty array gives 0.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class XmlFileManagerActionInfo
	{
		internal static nuint ProcessFunction(BitmapSettings[] items)
		{
			return (nuint)items.Length;
		}
	}
}
