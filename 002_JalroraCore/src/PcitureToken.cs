namespace Jalrora.Core
{
    internal sealed class PcitureToken
    {
    }
}
