/*
 * Casts an object to ComponentDictionary, throwing InvalidCastException when the type does not
 * match.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolOptionsActionInfo
	{
		internal static ComponentDictionary ProcessFunction(object value)
		{
			return (ComponentDictionary)value;
		}
	}
}
