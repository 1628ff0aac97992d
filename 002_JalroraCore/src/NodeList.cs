namespace Jalrora.Core
{
    internal class NodeList
    {
    }
}
