namespace Jalrora.Core
{
    internal class EmulatorEventArgs
    {
    }
}
