/*
 * Returns the runtime type handle of ReferenceEditor without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StoreQueueActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ReferenceEditor).TypeHandle;
		}
	}
}
