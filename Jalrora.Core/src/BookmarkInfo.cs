namespace Jalrora.Core
{
    internal sealed class BookmarkInfo
    {
        internal static System.Collections.Generic.List<string> ProcessFunction()
        {
            return new System.Collections.Generic.List<string>();
        }
    }
}
