/*
 * Returns an AddinService array's length as nuint, so two services give 2.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class VectorStreamActionInfo
	{
		internal static nuint ProcessFunction(AddinService[] items)
		{
			return (nuint)items.Length;
		}
	}
}
