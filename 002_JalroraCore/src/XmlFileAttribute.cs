namespace Jalrora.Core
{
    internal class XmlFileAttribute
    {
    }
}
