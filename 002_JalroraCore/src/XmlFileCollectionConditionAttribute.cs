namespace Jalrora.Core
{
    internal sealed class XmlFileCollectionConditionAttribute
    {
    }
}
