namespace Jalrora.Core
{
    public class ServerSet
    {
    }
}
