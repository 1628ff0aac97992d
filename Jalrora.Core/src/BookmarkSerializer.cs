namespace Jalrora.Core
{
    internal sealed class BookmarkSerializer
    {
        /// <summary>
        /// Sets whether the operation is to be tried again.
        /// </summary>
        internal static void ProcessFunction(VectorList e, bool o)
        {
            e.Retry = o;
        }
    }
}
