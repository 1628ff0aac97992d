/*
 * Casts an object to a three-level string-keyed dictionary ending in Record values. Only that
 * exact constructed type or a subclass passes; anything else throws InvalidCastException.
 */
using System.Collections.Generic;
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ToolboxTableActionInfo
	{
		internal static Dictionary<string, Dictionary<string, Dictionary<string, Record>>> ProcessFunction(object value)
		{
			return (Dictionary<string, Dictionary<string, Dictionary<string, Record>>>)value;
		}
	}
}
