namespace Jalrora.Core
{
    internal class GroupManager
    {
    }
}
