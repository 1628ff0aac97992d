namespace Jalrora.Core
{
    internal sealed class VectorEventArgs
    {
    }
}
