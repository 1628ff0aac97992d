/*
 * Allocates an array of Type of the given length, with every slot starting as null.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StubTypeActionInfo
	{
		internal static Type[] ProcessFunction(int length)
		{
			return new Type[length];
		}
	}
}
