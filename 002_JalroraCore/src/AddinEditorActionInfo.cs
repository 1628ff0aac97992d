namespace Jalrora.Core
{
    internal sealed class AddinEditorActionInfo
    {
    }
}
