/*
 * Returns the runtime type handle of AssistantEditor without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ResourceActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(AssistantEditor).TypeHandle;
		}
	}
}
