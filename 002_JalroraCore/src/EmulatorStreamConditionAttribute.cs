namespace Jalrora.Core
{
    internal sealed class EmulatorStreamConditionAttribute
    {
    }
}
