namespace Jalrora.Core
{
    public class PcitureContext
    {
    }
}
