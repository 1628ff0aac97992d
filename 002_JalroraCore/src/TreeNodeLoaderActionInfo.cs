namespace Jalrora.Core
{
    internal sealed class TreeNodeLoaderActionInfo
    {
    }
}
