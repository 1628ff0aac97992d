namespace Jalrora.Core
{
    internal sealed class BookmarkCollectionConditionAttribute
    {
        internal static string ProcessFunction(IceComponent e)
        {
            return e.DtlsRemoteFingerprintAlgorithm;
        }
    }
}
