namespace Jalrora.Core
{
    internal sealed class PcitureInfoConditionAttribute
    {
    }
}
