namespace Jalrora.Core
{
    internal abstract class TreeNodeDictionary : TextFileSet
    {
    }
}
