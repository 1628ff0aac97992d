namespace Jalrora.Core
{
    internal sealed class XmlFileAttributeActionInfo
    {
    }
}
