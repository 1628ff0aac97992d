/*
 * Casts an object to DatabaseSite, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolDesignerActionInfo
	{
		internal static DatabaseSite ProcessFunction(object value)
		{
			return (DatabaseSite)value;
		}
	}
}
