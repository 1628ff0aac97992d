namespace Jalrora.Core
{
    internal sealed class FunctionProviderConditionAttribute
    {
    }
}
