namespace Jalrora.Core
{
    internal sealed class MethodManagerConditionAttribute
    {
    }
}
