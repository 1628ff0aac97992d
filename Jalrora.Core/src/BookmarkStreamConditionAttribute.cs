namespace Jalrora.Core
{
    internal sealed class BookmarkStreamConditionAttribute
    {
        internal static string ProcessFunction(IceCandidate e)
        {
            return e.Password;
        }
    }
}
