namespace Jalrora.Core
{
	internal sealed class StreamOptionsActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<SolutionLoader> ProcessFunction(object value)
		{
			return (QueueLayout<SolutionLoader>)value;
		}
	}
}
