namespace Jalrora.Core
{
    public class WindowDictionary : VALMEBEX.Serializable
    {
    }
}
