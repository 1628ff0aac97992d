namespace Jalrora.Core
{
    internal sealed class AssemblyEditorActionInfo
    {
    }
}
