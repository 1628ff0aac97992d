/*
 * Casts an object to QueueTree, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class ResourceInvokerActionInfo
	{
		internal static QueueTree ProcessFunction(object value)
		{
			return (QueueTree)value;
		}
	}
}
