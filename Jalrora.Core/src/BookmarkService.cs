namespace Jalrora.Core
{
    internal sealed class BookmarkService
    {
        internal static void ProcessFunction(FunctionOptions e, string o)
        {
            e.RemoteFingerprintAlgorithm = o;
        }
    }
}
