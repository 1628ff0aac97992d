namespace Jalrora.Core
{
    internal sealed class PcitureHelperConditionAttribute
    {
    }
}
