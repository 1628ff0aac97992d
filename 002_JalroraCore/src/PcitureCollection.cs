namespace Jalrora.Core
{
    internal sealed class PcitureCollection
    {
    }
}
