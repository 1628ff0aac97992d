namespace Jalrora.Core
{
    internal sealed class XmlFileLoader
    {
    }
}
