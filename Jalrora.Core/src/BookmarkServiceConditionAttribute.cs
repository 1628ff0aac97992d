namespace Jalrora.Core
{
    internal sealed class BookmarkServiceConditionAttribute
    {
        internal static byte[] ProcessFunction(ConfigTree e)
        {
            return e.SubjectUniqueId;
        }
    }
}
