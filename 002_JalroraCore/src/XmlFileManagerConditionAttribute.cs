namespace Jalrora.Core
{
    internal sealed class XmlFileManagerConditionAttribute
    {
    }
}
