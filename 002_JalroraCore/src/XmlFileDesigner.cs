namespace Jalrora.Core
{
    internal sealed class XmlFileDesigner
    {
    }
}
