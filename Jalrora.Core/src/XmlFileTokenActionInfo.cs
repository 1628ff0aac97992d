/*
 * Casts an object to PaneDesigner, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class XmlFileTokenActionInfo
	{
		internal static PaneDesigner ProcessFunction(object value)
		{
			return (PaneDesigner)value;
		}
	}
}
