namespace Jalrora.Core
{
    internal sealed class StubDesigner
    {
    }
}
