namespace Jalrora.Core
{
    internal sealed class XmlFileStackConditionAttribute
    {
    }
}
