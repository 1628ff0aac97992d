/*
 * Returns the runtime type handle of DriveInvoker without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StreamEditorActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(DriveInvoker).TypeHandle;
		}
	}
}
