namespace Jalrora.Core
{
    internal sealed class XmlFileTypeConditionAttribute
    {
    }
}
