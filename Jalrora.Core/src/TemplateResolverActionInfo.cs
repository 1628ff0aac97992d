namespace Jalrora.Core
{
	internal sealed class TemplateResolverActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<ActivatorDictionary> ProcessFunction(object value)
		{
			return (QueueLayout<ActivatorDictionary>)value;
		}
	}
}
