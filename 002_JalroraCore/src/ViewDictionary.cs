namespace Jalrora.Core
{
    internal abstract class ViewDictionary : TextFileSet
    {
    }
}
