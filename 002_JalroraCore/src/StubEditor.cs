namespace Jalrora.Core
{
    internal sealed class StubEditor
    {
    }
}
