namespace Jalrora.Core
{
    internal sealed class StubFactory
    {
    }
}
