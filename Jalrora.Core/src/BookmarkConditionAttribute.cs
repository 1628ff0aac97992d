namespace Jalrora.Core
{
    internal sealed class BookmarkConditionAttribute
    {
        internal static System.Security.Cryptography.MD5 ProcessFunction()
        {
            return System.Security.Cryptography.MD5.Create();
        }
    }
}
