/*
 * Returns the runtime type handle of ToolboxSettings without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class TemplateLoaderActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(ToolboxSettings).TypeHandle;
		}
	}
}
