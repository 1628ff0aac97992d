namespace Jalrora.Core
{
    internal sealed class XmlFileSettings
    {
    }
}
