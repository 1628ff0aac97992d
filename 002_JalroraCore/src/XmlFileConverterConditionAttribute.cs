namespace Jalrora.Core
{
    internal sealed class XmlFileConverterConditionAttribute
    {
    }
}
