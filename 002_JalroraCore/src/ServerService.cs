namespace Jalrora.Core
{
    public class ServerService
    {
    }
}
