namespace Jalrora.Core
{
    internal sealed class XmlFileStreamConditionAttribute
    {
    }
}
