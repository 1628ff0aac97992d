namespace Jalrora.Core
{
    internal sealed class FunctionSerializerConditionAttribute
    {
    }
}
