namespace Jalrora.Core
{
    internal sealed class XmlFileType
    {
    }
}
