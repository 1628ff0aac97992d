namespace Jalrora.Core
{
    internal sealed class GroupStack
    {
    }
}
