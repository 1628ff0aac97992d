namespace Jalrora.Core
{
    public class PluginScope : VALMEBEX.Serializable
    {
    }
}
