/*
 * Returns the runtime type handle of DeploymentManager without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class ToolboxTreeActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(DeploymentManager).TypeHandle;
		}
	}
}
