namespace Jalrora.Core
{
    internal sealed class XmlFileSettingsConditionAttribute
    {
    }
}
