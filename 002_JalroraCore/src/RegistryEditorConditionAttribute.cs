namespace Jalrora.Core
{
    internal sealed class RegistryEditorConditionAttribute
    {
    }
}
