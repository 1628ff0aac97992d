/*
 * Returns an EmulatorEventArgs array's length as nuint, so four items give 4.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class RegistryTypeActionInfo
	{
		internal static nuint ProcessFunction(EmulatorEventArgs[] items)
		{
			return (nuint)items.Length;
		}
	}
}
