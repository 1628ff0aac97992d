namespace Jalrora.Core
{
	internal sealed class ViewCollectionActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<DeviceSite> ProcessFunction(object value)
		{
			return (QueueLayout<DeviceSite>)value;
		}
	}
}
