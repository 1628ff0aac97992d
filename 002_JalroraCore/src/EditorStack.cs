namespace Jalrora.Core
{
    internal abstract class EditorStack : TextFileSet
    {
    }
}
