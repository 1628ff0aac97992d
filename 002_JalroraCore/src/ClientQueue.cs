namespace Jalrora.Core
{
    public class ClientQueue
    {
    }
}
