namespace Jalrora.Core
{
	internal sealed class SelectionTokenActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<RegistryScope> ProcessFunction(object value)
		{
			return (QueueLayout<RegistryScope>)value;
		}
	}
}
