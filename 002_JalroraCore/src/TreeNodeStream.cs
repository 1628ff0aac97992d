namespace Jalrora.Core
{
    internal sealed class TreeNodeStream
    {
    }
}
