namespace Jalrora.Core
{
    internal sealed class MethodProviderConditionAttribute
    {
    }
}
