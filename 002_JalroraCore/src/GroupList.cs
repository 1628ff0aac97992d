namespace Jalrora.Core
{
    public class GroupList
    {
    }
}
