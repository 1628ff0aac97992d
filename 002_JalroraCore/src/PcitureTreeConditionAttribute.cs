namespace Jalrora.Core
{
    internal sealed class PcitureTreeConditionAttribute
    {
    }
}
