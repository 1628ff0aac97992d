namespace Jalrora.Core
{
    internal sealed class XmlFileInfoActionInfo
    {
    }
}
