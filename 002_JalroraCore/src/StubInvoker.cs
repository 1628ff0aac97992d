namespace Jalrora.Core
{
    internal sealed class StubInvoker
    {
    }
}
