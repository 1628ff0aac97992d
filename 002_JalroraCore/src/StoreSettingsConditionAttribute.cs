namespace Jalrora.Core
{
    internal sealed class StoreSettingsConditionAttribute
    {
    }
}
