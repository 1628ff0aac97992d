namespace Jalrora.Core
{
    internal sealed class DockingPaneManagerActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static CandidateAttribute ProcessFunction(object e)
        {
			return e as CandidateAttribute;
        }
    }
}
