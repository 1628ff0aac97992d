/*
 * Returns the runtime type handle of NodeType without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ToolbarConverterActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(NodeType).TypeHandle;
		}
	}
}
