namespace Jalrora.Core
{
    internal sealed class OptionsEditorConditionAttribute
    {
    }
}
