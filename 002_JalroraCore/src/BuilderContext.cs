namespace Jalrora.Core
{
    internal sealed class BuilderContext
    {
    }
}
