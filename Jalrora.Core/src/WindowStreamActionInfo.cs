namespace Jalrora.Core
{
	internal sealed class WindowStreamActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<NotifyFailureArgs> ProcessFunction(object value)
		{
			return (QueueLayout<NotifyFailureArgs>)value;
		}
	}
}
