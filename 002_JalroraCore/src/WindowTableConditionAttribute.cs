namespace Jalrora.Core
{
    internal sealed class WindowTableConditionAttribute
    {
    }
}
