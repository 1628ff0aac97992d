namespace Jalrora.Core
{
    internal sealed class GroupToken
    {
    }
}
