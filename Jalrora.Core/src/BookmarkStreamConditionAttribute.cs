namespace Jalrora.Core
{
    internal sealed class BookmarkStreamConditionAttribute
    {
        internal static string ProcessFunction(PathList e)
        {
            return e.Password;
        }
    }
}
