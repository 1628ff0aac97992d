/*
 * Converts an object to ResourceInvoker with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class TemplateActionInfo
	{
		internal static ResourceInvoker ProcessFunction(object value)
		{
			return value as ResourceInvoker;
		}
	}
}
