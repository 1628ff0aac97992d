namespace Jalrora.Core
{
    internal sealed class FunctionInfoConditionAttribute
    {
    }
}
