/*
 * Returns a SelectionToken array's length as nuint, so an empty array gives 0.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class SelectionSerializerActionInfo
	{
		internal static nuint ProcessFunction(SelectionToken[] items)
		{
			return (nuint)items.Length;
		}
	}
}
