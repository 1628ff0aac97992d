namespace Jalrora.Core
{
    internal sealed class XmlFileSerializerActionInfo
    {
    }
}
