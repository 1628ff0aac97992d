namespace Jalrora.Core
{
    internal sealed class XmlFileQueue
    {
    }
}
