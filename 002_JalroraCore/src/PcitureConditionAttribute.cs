namespace Jalrora.Core
{
    internal sealed class PcitureConditionAttribute
    {
    }
}
