namespace Jalrora.Core
{
    internal sealed class WindowSetConditionAttribute
    {
    }
}
