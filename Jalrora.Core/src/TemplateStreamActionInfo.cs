/*
 * Returns a MediaStream array's length as nuint, so one stream gives 1.
 */
using System;
namespace Jalrora.Core
{
	internal sealed class TemplateStreamActionInfo
	{
		internal static nuint ProcessFunction(MediaStream[] items)
		{
			return (nuint)items.Length;
		}
	}
}
