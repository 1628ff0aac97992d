namespace Jalrora.Core
{
    internal sealed class EmulatorQueue
    {
    }
}
