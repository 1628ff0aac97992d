namespace Jalrora.Core
{
    internal sealed class PcitureLoader
    {
    }
}
