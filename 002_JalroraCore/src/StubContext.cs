namespace Jalrora.Core
{
    internal sealed class StubContext
    {
    }
}
