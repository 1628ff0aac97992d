namespace Jalrora.Core
{
    internal sealed class WindowManagerConditionAttribute
    {
    }
}
