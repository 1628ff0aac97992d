namespace Jalrora.Core
{
    public class ControlResolver : VALMEBEX.WebSync.Extensible
    {
    }
}
