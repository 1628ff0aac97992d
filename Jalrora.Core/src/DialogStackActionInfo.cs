namespace Jalrora.Core
{
    internal sealed class DialogStackActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static VectorLayout ProcessFunction(object e)
        {
			return e as VectorLayout;
        }
    }
}
