/*
 * Returns a uint array's length as nuint, so five elements give 5.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class SolutionLoaderActionInfo
	{
		internal static nuint ProcessFunction(uint[] items)
		{
			return (nuint)items.Length;
		}
	}
}
