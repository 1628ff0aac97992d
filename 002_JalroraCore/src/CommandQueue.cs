namespace Jalrora.Core
{
    public class CommandQueue : VALMEBEX.Serializable
    {
    }
}
