namespace Jalrora.Core
{
	internal sealed class TextFileTypeActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<ConditionLoader> ProcessFunction(object value)
		{
			return (QueueLayout<ConditionLoader>)value;
		}
	}
}
