namespace Jalrora.Core
{
    internal sealed class StoreLayoutConditionAttribute
    {
    }
}
