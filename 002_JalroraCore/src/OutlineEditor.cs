namespace Jalrora.Core
{
    internal sealed class OutlineEditor
    {
    }
}
