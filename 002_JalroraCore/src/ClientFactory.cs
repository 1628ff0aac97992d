namespace Jalrora.Core
{
    public class ClientFactory : VALMEBEX.Serializable
    {
    }
}
