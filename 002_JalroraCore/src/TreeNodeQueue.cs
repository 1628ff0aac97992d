namespace Jalrora.Core
{
    internal sealed class TreeNodeQueue
    {
    }
}
