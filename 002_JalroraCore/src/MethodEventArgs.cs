namespace Jalrora.Core
{
    internal sealed class MethodEventArgs
    {
    }
}
