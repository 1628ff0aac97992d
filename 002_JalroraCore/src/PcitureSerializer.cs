namespace Jalrora.Core
{
    internal class PcitureSerializer
    {
    }
}
