namespace Jalrora.Core
{
    internal sealed class PcitureStack
    {
    }
}
