namespace Jalrora.Core
{
    internal sealed class EmulatorStackConditionAttribute
    {
    }
}
