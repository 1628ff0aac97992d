namespace Jalrora.Core
{
    internal sealed class SelectionTypeConditionAttribute
    {
        internal static LineLayout ProcessFunction(BookmarkDesigner e)
        {
            return e.Allocation;
        }
    }
}
