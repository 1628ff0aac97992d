namespace Jalrora.Core
{
    internal sealed class EmulatorStream
    {
    }
}
