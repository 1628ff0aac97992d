namespace Jalrora.Core
{
    internal sealed class ToolboxDictionaryConditionAttribute
    {
    }
}
