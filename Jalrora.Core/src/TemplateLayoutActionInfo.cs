/*
 * Converts an object to TemplateProvider with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class TemplateLayoutActionInfo
	{
		internal static TemplateProvider ProcessFunction(object value)
		{
			return value as TemplateProvider;
		}
	}
}
