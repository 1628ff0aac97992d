namespace Jalrora.Core
{
    internal class EmulatorLoader
    {
    }
}
