namespace Jalrora.Core
{
    internal sealed class PcitureManager
    {
    }
}
