/*
 * Returns the runtime type handle of ToolboxTable without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ToolbarStreamActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ToolboxTable).TypeHandle;
		}
	}
}
