namespace Jalrora.Core
{
    internal abstract class XmlFileDictionary : TextFileSet
    {
    }
}
