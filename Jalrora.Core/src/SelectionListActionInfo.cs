/*
 * Returns the runtime type handle of DialogManager without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class SelectionListActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(DialogManager).TypeHandle;
		}
	}
}
