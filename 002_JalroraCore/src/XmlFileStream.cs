namespace Jalrora.Core
{
    internal sealed class XmlFileStream
    {
    }
}
