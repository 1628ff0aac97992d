namespace Jalrora.Core
{
	internal sealed class SymbolAttributeActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<DockingPaneSerializer> ProcessFunction(object value)
		{
			return (QueueLayout<DockingPaneSerializer>)value;
		}
	}
}
