namespace Jalrora.Core
{
    internal sealed class EmulatorResolver
    {
    }
}
