/*
 * Converts an object to ToolbarProvider with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class RegistryResolverActionInfo
	{
		internal static ToolbarProvider ProcessFunction(object value)
		{
			return value as ToolbarProvider;
		}
	}
}
