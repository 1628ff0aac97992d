namespace Jalrora.Core
{
    internal sealed class EmulatorTableConditionAttribute
    {
    }
}
