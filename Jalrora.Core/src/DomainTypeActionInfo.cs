namespace Jalrora.Core
{
    internal sealed class DomainTypeActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static StubOptions ProcessFunction(object e)
        {
			return e as StubOptions;
        }
    }
}
