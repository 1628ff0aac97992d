namespace Jalrora.Core
{
    internal sealed class StubCollection
    {
    }
}
