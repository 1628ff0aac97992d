namespace Jalrora.Core
{
    internal sealed class PcitureEditorConditionAttribute
    {
    }
}
