namespace Jalrora.Core
{
    internal sealed class ClientLoaderActionInfo
    {
        /// <summary>
        /// Hard cast to HttpWebRequest; other request types throw InvalidCastException.
        /// </summary>
        internal static global::System.Net.HttpWebRequest ProcessFunction(object e)
        {
            return (global::System.Net.HttpWebRequest)e;
        }
    }
}
