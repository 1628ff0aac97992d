namespace Jalrora.Core
{
    internal sealed class XmlFileSetActionInfo
    {
    }
}
