namespace Jalrora.Core
{
    internal sealed class GroupAttribute
    {
    }
}
