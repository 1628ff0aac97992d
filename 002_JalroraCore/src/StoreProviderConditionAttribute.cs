namespace Jalrora.Core
{
    internal sealed class StoreProviderConditionAttribute
    {
    }
}
