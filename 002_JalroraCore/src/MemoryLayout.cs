namespace Jalrora.Core
{
    public class MemoryLayout : VALMEBEX.WebSync.Extensible
    {
    }
}
