namespace Jalrora.Core
{
    internal sealed class StubHelper
    {
    }
}
