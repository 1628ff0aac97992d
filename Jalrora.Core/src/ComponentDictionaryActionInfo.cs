namespace Jalrora.Core
{
    internal sealed class ComponentDictionaryActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static RegistryResolver ProcessFunction(object e)
        {
			return e as RegistryResolver;
        }
    }
}
