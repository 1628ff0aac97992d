namespace Jalrora.Core
{
    internal sealed class WindowProviderConditionAttribute
    {
    }
}
