/*
 * Returns the runtime type handle of Form without needing any instance of it.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class XmlFileStackActionInfo
	{
		internal static RuntimeTypeHandle ProcessFunction()
		{
			return typeof(Form).TypeHandle;
		}
	}
}
