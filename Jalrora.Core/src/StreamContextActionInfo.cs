/*
 * Returns the runtime type handle of ConfigHelper without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StreamContextActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ConfigHelper).TypeHandle;
		}
	}
}
