namespace Jalrora.Core
{
	internal sealed class SymbolTokenActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<GroupList> ProcessFunction(object value)
		{
			return (QueueLayout<GroupList>)value;
		}
	}
}
