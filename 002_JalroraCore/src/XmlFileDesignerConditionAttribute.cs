namespace Jalrora.Core
{
    internal sealed class XmlFileDesignerConditionAttribute
    {
    }
}
