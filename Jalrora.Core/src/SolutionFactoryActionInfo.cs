/*
 * Returns the runtime type handle of DriveLayout without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class SolutionFactoryActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(DriveLayout).TypeHandle;
		}
	}
}
