namespace Jalrora.Core
{
    internal sealed class PcitureManagerConditionAttribute
    {
    }
}
