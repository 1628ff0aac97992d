/*
 * Returns the runtime type handle of OutlineInfo without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class StreamDictionaryActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(OutlineInfo).TypeHandle;
		}
	}
}
