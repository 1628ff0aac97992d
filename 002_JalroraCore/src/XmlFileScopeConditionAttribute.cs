namespace Jalrora.Core
{
    internal sealed class XmlFileScopeConditionAttribute
    {
    }
}
