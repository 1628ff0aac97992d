namespace Jalrora.Core
{
    internal sealed class StubEventArgs
    {
    }
}
