namespace Jalrora.Core
{
	internal sealed class RegistrySettingsActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<ProjectEventArgs> ProcessFunction(object value)
		{
			return (QueueLayout<ProjectEventArgs>)value;
		}
	}
}
