namespace Jalrora.Core
{
    internal sealed class PcitureHelper
    {
    }
}
