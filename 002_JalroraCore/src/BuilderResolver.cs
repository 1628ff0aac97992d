namespace Jalrora.Core
{
    internal sealed class BuilderResolver
    {
    }
}
