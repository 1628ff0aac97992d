namespace Jalrora.Core
{
    internal sealed class WindowOptionsConditionAttribute
    {
    }
}
