/*
 * Returns the runtime type handle of Toolbox without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StoreAttributeActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(Toolbox).TypeHandle;
		}
	}
}
