/*
 * Returns the runtime type handle of NetworkScope without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class VectorLayoutActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(NetworkScope).TypeHandle;
		}
	}
}
