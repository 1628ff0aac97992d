namespace Jalrora.Core
{
    internal sealed class PcitureScope
    {
    }
}
