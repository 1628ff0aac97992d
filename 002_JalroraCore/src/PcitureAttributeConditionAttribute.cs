namespace Jalrora.Core
{
    internal sealed class PcitureAttributeConditionAttribute
    {
    }
}
