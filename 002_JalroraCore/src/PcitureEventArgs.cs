namespace Jalrora.Core
{
    internal sealed class PcitureEventArgs
    {
    }
}
