namespace Jalrora.Core
{
    internal sealed class MethodStackConditionAttribute
    {
    }
}
