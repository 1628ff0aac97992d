/*
 * Casts an object to PartitionService, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class ViewOptionsActionInfo
	{
		internal static PartitionService ProcessFunction(object value)
		{
			return (PartitionService)value;
		}
	}
}
