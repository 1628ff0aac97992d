namespace Jalrora.Core
{
    internal sealed class GroupContext
    {
    }
}
