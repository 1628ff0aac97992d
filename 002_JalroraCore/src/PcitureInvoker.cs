namespace Jalrora.Core
{
    internal sealed class PcitureInvoker
    {
    }
}
