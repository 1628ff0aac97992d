namespace Jalrora.Core
{
    internal sealed class PcitureProvider
    {
    }
}
