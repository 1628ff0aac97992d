namespace Jalrora.Core
{
    internal sealed class GroupType
    {
    }
}
