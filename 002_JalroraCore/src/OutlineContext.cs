namespace Jalrora.Core
{
    internal sealed class OutlineContext
    {
    }
}
