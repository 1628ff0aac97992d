namespace Jalrora.Core
{
    internal sealed class BookmarkDesignerConditionAttribute
    {
        internal static byte[] ProcessFunction(BookmarkDesigner e)
        {
            return e.Data;
        }
    }
}
