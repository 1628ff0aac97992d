namespace Jalrora.Core
{
    internal sealed class EmulatorTypeConditionAttribute
    {
    }
}
