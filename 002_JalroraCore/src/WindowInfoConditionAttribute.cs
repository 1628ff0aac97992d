namespace Jalrora.Core
{
    internal sealed class WindowInfoConditionAttribute
    {
    }
}
