namespace Jalrora.Core
{
    internal sealed class PcitureTableActionInfo
    {
    }
}
