namespace Jalrora.Core
{
    internal sealed class BuilderEditorActionInfo
    {
    }
}
