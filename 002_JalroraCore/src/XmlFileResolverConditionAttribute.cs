namespace Jalrora.Core
{
    internal sealed class XmlFileResolverConditionAttribute
    {
    }
}
