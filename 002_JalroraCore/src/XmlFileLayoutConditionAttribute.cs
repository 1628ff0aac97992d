namespace Jalrora.Core
{
    internal sealed class XmlFileLayoutConditionAttribute
    {
    }
}
