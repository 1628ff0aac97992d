namespace Jalrora.Core
{
    internal sealed class EmulatorStack
    {
    }
}
