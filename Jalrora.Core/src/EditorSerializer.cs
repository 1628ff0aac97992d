namespace Jalrora.Core
{
    internal class EditorSerializer
    {
    }
}
