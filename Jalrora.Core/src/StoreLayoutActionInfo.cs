/*
 * Returns the runtime type handle of EditorSerializer without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StoreLayoutActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(EditorSerializer).TypeHandle;
		}
	}
}
