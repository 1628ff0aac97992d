namespace Jalrora.Core
{
    internal sealed class IconEditorActionInfo
    {
    }
}
