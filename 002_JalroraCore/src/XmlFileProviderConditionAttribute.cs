namespace Jalrora.Core
{
    internal sealed class XmlFileProviderConditionAttribute
    {
    }
}
