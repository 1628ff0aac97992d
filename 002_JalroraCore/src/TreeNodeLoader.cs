namespace Jalrora.Core
{
    internal abstract class TreeNodeLoader : TextFileSet
    {
    }
}
