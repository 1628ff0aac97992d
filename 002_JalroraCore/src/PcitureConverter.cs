namespace Jalrora.Core
{
    internal sealed class PcitureConverter
    {
    }
}
