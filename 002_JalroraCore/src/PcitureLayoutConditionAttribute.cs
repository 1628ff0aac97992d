namespace Jalrora.Core
{
    internal sealed class PcitureLayoutConditionAttribute
    {
    }
}
