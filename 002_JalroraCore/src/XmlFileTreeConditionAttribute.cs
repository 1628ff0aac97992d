namespace Jalrora.Core
{
    internal sealed class XmlFileTreeConditionAttribute
    {
    }
}
