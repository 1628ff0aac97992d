/*
 * Views an object as a string-keyed object dictionary, returning null if it is not one.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
	internal sealed class SelectionActionInfo
	{
		internal static Dictionary<string, object> ProcessFunction(object value)
		{
			return value as Dictionary<string, object>;
		}
	}
}
