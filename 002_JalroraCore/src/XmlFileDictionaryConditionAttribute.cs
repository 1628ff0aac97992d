namespace Jalrora.Core
{
    internal sealed class XmlFileDictionaryConditionAttribute
    {
    }
}
