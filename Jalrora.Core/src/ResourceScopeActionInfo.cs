/*
 * Returns the runtime type handle of ControlHelper without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ResourceScopeActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ControlHelper).TypeHandle;
		}
	}
}
