namespace Jalrora.Core
{
    internal sealed class PcitureContextConditionAttribute
    {
    }
}
