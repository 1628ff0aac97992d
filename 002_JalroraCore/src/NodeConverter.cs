namespace Jalrora.Core
{
    internal sealed class NodeConverter
    {
    }
}
