/*
 * Returns the runtime type handle of ConditionDesigner without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ViewDesignerActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ConditionDesigner).TypeHandle;
		}
	}
}
