namespace Jalrora.Core
{
    internal sealed class AssemblyEditorActionInfo
    {
        internal static ActivityInfo ProcessFunction(BookmarkLoader e)
        {
            return e as ActivityInfo;
        }
    }
}
