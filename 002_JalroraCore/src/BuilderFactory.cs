namespace Jalrora.Core
{
    internal sealed class BuilderFactory
    {
    }
}
