namespace Jalrora.Core
{
    internal sealed class DialogTypeActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is not a Record.
		/// </summary>
		internal static global::VALMEBEX.WebSync.Record ProcessFunction(object e)
        {
			return e as global::VALMEBEX.WebSync.Record;
        }
    }
}
