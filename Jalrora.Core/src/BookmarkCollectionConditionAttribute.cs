namespace Jalrora.Core
{
    internal sealed class BookmarkCollectionConditionAttribute
    {
        internal static string ProcessFunction(DiskStream e)
        {
            return e.DtlsRemoteFingerprintAlgorithm;
        }
    }
}
