namespace Jalrora.Core
{
    internal sealed class DockingPaneTypeActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static MemorySettings ProcessFunction(object e)
        {
			return e as MemorySettings;
        }
    }
}
