namespace Jalrora.Core
{
	internal sealed class StreamProviderActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<MenuTable> ProcessFunction(object value)
		{
			return (QueueLayout<MenuTable>)value;
		}
	}
}
