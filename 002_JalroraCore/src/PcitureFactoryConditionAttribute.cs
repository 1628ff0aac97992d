namespace Jalrora.Core
{
    internal sealed class PcitureFactoryConditionAttribute
    {
    }
}
