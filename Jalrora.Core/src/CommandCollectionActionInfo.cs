namespace Jalrora.Core
{
    internal sealed class CommandCollectionActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is not an HttpWebResponse.
		/// </summary>
		internal static global::System.Net.HttpWebResponse ProcessFunction(object e)
        {
			return e as global::System.Net.HttpWebResponse;
        }
    }
}
