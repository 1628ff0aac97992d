namespace Jalrora.Core
{
    internal sealed class XmlFileAttributeConditionAttribute
    {
    }
}
