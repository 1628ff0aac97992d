namespace Jalrora.Core
{
    internal sealed class BookmarkServiceConditionAttribute
    {
        internal static byte[] ProcessFunction(X509TbsCertificate e)
        {
            return e.SubjectUniqueId;
        }
    }
}
