namespace Jalrora.Core
{
    internal sealed class FunctionTypeConditionAttribute
    {
    }
}
