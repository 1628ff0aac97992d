namespace Jalrora.Core
{
    internal sealed class PcitureDesignerConditionAttribute
    {
    }
}
