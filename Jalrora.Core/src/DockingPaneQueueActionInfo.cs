namespace Jalrora.Core
{
    internal sealed class DockingPaneQueueActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static Asn1Utf8StringElement ProcessFunction(object e)
        {
			return e as Asn1Utf8StringElement;
        }
    }
}
