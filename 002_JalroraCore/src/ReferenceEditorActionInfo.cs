namespace Jalrora.Core
{
    internal sealed class ReferenceEditorActionInfo
    {
    }
}
