namespace Jalrora.Core
{
    internal sealed class WindowTreeConditionAttribute
    {
    }
}
