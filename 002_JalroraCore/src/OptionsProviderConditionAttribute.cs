namespace Jalrora.Core
{
    internal sealed class OptionsProviderConditionAttribute
    {
    }
}
