namespace Jalrora.Core
{
    internal sealed class DomainResolverActionInfo
    {
		/// <summary>
		/// Returns null instead of throwing, unlike the hard cast variant.
		/// </summary>
		internal static PaneList ProcessFunction(object e)
        {
			return e as PaneList;
        }
    }
}
