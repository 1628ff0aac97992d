namespace Jalrora.Core
{
    internal sealed class PcitureStreamConditionAttribute
    {
    }
}
