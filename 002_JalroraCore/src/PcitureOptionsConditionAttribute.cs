namespace Jalrora.Core
{
    internal sealed class PcitureOptionsConditionAttribute
    {
    }
}
