namespace Jalrora.Core
{
    internal sealed class XmlFileSiteConditionAttribute
    {
    }
}
