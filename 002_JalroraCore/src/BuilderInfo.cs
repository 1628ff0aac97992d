namespace Jalrora.Core
{
    public class BuilderInfo : VALMEBEX.Serializable
    {
    }
}
