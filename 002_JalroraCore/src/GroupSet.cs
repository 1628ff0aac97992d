namespace Jalrora.Core
{
    internal sealed class GroupSet
    {
    }
}
