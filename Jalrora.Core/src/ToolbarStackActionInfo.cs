/*
 * Returns a PluginScope array's length as nuint, so an empty array gives 0.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ToolbarStackActionInfo
	{
		internal static nuint ProcessFunction(PluginScope[] items)
		{
			return (nuint)items.Length;
		}
	}
}
