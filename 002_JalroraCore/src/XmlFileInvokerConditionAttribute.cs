namespace Jalrora.Core
{
    internal sealed class XmlFileInvokerConditionAttribute
    {
    }
}
