namespace Jalrora.Core
{
    internal class StubProvider
    {
    }
}
