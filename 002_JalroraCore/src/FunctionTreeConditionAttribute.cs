namespace Jalrora.Core
{
    internal sealed class FunctionTreeConditionAttribute
    {
    }
}
