namespace Jalrora.Core
{
    public class ResourceEditor : VALMEBEX.Serializable
    {
    }
}
