namespace Jalrora.Core
{
    internal sealed class StoreDictionaryConditionAttribute
    {
    }
}
