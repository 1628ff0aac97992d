namespace Jalrora.Core
{
    internal sealed class PcitureResolver
    {
    }
}
