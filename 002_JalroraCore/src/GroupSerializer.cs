namespace Jalrora.Core
{
    internal sealed class GroupSerializer
    {
    }
}
