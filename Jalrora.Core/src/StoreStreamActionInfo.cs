/*
 * Returns the runtime type handle of DirectoryStack without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StoreStreamActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(DirectoryStack).TypeHandle;
		}
	}
}
