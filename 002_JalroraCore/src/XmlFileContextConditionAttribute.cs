namespace Jalrora.Core
{
    internal sealed class XmlFileContextConditionAttribute
    {
    }
}
