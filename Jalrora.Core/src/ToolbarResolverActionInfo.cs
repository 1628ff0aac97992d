namespace Jalrora.Core
{
	internal sealed class ToolbarResolverActionInfo
	{
		/// <summary>
		/// Direct cast: both generic arguments must match exactly, or it throws.
		/// </summary>
		internal static IconHelper<PathOptions, ViewList> ProcessFunction(object value)
		{
			return (IconHelper<PathOptions, ViewList>)value;
		}
	}
}
