namespace Jalrora.Core
{
    internal sealed class ContextConverterActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static StoreLayout ProcessFunction(object e)
        {
			return e as StoreLayout;
        }
    }
}
