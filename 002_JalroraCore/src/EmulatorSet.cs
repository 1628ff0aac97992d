namespace Jalrora.Core
{
    internal sealed class EmulatorSet
    {
    }
}
