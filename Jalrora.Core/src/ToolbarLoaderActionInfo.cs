/*
 * Returns the length of an Activator enum array as nuint, so three items give 3.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ToolbarLoaderActionInfo
	{
		internal static nuint ProcessFunction(Activator[] items)
		{
			return (nuint)items.Length;
		}
	}
}
