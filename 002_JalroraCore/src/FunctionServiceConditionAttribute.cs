namespace Jalrora.Core
{
    internal sealed class FunctionServiceConditionAttribute
    {
    }
}
