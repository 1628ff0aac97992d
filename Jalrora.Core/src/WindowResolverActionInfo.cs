/*
 * Returns a BuilderCollection array's length as nuint, so four items give 4.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class WindowResolverActionInfo
	{
		internal static nuint ProcessFunction(BuilderCollection[] items)
		{
			return (nuint)items.Length;
		}
	}
}
