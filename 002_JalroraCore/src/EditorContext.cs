namespace Jalrora.Core
{
    internal class EditorContext
    {
    }
}
