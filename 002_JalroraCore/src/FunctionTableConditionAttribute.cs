namespace Jalrora.Core
{
    internal sealed class FunctionTableConditionAttribute
    {
    }
}
