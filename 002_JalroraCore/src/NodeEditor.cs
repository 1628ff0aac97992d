namespace Jalrora.Core
{
    internal class NodeEditor
    {
    }
}
