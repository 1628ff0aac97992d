/*
 * Returns the runtime type handle of ConnectionCollection without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class WindowInfoActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ConnectionCollection).TypeHandle;
		}
	}
}
