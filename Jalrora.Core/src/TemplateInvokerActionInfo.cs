/*
 * Casts an object to CommandDesigner, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class TemplateInvokerActionInfo
	{
		internal static CommandDesigner ProcessFunction(object value)
		{
			return (CommandDesigner)value;
		}
	}
}
