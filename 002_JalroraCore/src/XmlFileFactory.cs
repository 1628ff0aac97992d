namespace Jalrora.Core
{
    internal sealed class XmlFileFactory
    {
    }
}
