namespace Jalrora.Core
{
    internal sealed class EmulatorTree
    {
    }
}
