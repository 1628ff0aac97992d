namespace Jalrora.Core
{
    internal sealed class PcitureStackConditionAttribute
    {
    }
}
