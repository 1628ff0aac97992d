namespace Jalrora.Core
{
    internal sealed class SelectionStream
    {
    }
}
