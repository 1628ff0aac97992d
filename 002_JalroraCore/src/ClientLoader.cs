namespace Jalrora.Core
{
    public class ClientLoader
    {
    }
}
