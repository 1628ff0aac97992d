/*
 * Returns a ConfigInvoker array's length as nuint, so six items give 6.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class VectorStackActionInfo
	{
		internal static nuint ProcessFunction(ConfigInvoker[] items)
		{
			return (nuint)items.Length;
		}
	}
}
