namespace Jalrora.Core
{
    internal sealed class FormResolverActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static HostCandidate ProcessFunction(object e)
        {
			return e as HostCandidate;
        }
    }
}
