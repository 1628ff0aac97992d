namespace Jalrora.Core
{
    internal sealed class XmlFileSetConditionAttribute
    {
    }
}
