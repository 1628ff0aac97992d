namespace Jalrora.Core
{
    internal sealed class XmlFileHelperConditionAttribute
    {
    }
}
