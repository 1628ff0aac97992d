namespace Jalrora.Core
{
    internal sealed class WindowStackConditionAttribute
    {
    }
}
