namespace Jalrora.Core
{
    internal sealed class AssistantEditorActionInfo
    {
        internal static AssemblyTree ProcessFunction(BookmarkLoader e)
        {
            return (AssemblyTree)e;
        }
    }
}
