namespace Jalrora.Core
{
    internal sealed class ResourceDictionaryConditionAttribute
    {
    }
}
