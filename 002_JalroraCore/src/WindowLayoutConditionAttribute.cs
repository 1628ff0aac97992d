namespace Jalrora.Core
{
    internal sealed class WindowLayoutConditionAttribute
    {
    }
}
