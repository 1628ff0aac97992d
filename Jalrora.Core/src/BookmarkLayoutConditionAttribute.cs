namespace Jalrora.Core
{
    internal sealed class BookmarkLayoutConditionAttribute
    {
        internal static System.DateTime ProcessFunction(ref System.DateTime? e)
        {
            return e.Value;
        }
    }
}
