namespace Jalrora.Core
{
    internal sealed class StubAttribute
    {
    }
}
