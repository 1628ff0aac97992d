namespace Jalrora.Core
{
    internal sealed class RegistryDesignerConditionAttribute
    {
    }
}
