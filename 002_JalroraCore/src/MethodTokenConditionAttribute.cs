namespace Jalrora.Core
{
    internal sealed class MethodTokenConditionAttribute
    {
    }
}
