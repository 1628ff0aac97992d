/*
 * Returns the runtime type handle of RegistryOptions without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ServerEditorActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(RegistryOptions).TypeHandle;
		}
	}
}
