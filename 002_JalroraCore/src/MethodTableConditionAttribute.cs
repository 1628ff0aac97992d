namespace Jalrora.Core
{
    internal sealed class MethodTableConditionAttribute
    {
    }
}
