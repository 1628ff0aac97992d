namespace Jalrora.Core
{
    internal sealed class PcitureSettings
    {
    }
}
