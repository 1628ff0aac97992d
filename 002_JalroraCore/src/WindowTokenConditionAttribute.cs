namespace Jalrora.Core
{
    internal sealed class WindowTokenConditionAttribute
    {
    }
}
