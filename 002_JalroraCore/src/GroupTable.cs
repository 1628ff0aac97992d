namespace Jalrora.Core
{
    internal sealed class GroupTable
    {
    }
}
