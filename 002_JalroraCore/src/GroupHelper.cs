namespace Jalrora.Core
{
    internal sealed class GroupHelper
    {
    }
}
