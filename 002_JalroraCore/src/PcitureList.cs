namespace Jalrora.Core
{
    internal sealed class PcitureList
    {
    }
}
