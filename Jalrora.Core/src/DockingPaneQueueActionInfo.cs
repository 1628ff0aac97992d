namespace Jalrora.Core
{
    internal sealed class DockingPaneQueueActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static ContextSerializer ProcessFunction(object e)
        {
			return e as ContextSerializer;
        }
    }
}
