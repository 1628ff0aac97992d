namespace Jalrora.Core
{
    internal sealed class PcitureSetConditionAttribute
    {
    }
}
