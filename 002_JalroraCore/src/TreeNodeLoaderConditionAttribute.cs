namespace Jalrora.Core
{
    internal sealed class TreeNodeLoaderConditionAttribute
    {
    }
}
