namespace Jalrora.Core
{
    internal sealed class FunctionOptionsConditionAttribute
    {
    }
}
