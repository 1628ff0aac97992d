namespace Jalrora.Core
{
    internal class EditorAttribute : AddinLoader
    {
    }
}
