namespace Jalrora.Core
{
    internal sealed class XmlFileTokenConditionAttribute
    {
    }
}
