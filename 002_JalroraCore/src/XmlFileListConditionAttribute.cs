namespace Jalrora.Core
{
    internal sealed class XmlFileListConditionAttribute
    {
    }
}
