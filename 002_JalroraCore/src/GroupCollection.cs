namespace Jalrora.Core
{
    internal sealed class GroupCollection
    {
    }
}
