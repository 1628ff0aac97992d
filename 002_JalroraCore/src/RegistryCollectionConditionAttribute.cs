namespace Jalrora.Core
{
    internal sealed class RegistryCollectionConditionAttribute
    {
    }
}
