/*
 * Returns a reflection ParameterInfo array's length as nuint, so a two-parameter method gives 2.
 */
using System;
using System.Reflection;
namespace Jalrora.Core
{
	internal sealed class TemplateSettingsActionInfo
	{
		internal static nuint ProcessFunction(ParameterInfo[] items)
		{
			return (nuint)items.Length;
		}
	}
}
