namespace Jalrora.Core
{
    internal sealed class XmlFileEditorConditionAttribute
    {
    }
}
