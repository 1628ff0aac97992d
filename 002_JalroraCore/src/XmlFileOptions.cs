namespace Jalrora.Core
{
    internal sealed class XmlFileOptions
    {
    }
}
