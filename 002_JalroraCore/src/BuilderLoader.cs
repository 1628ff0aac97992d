namespace Jalrora.Core
{
    internal sealed class BuilderLoader
    {
    }
}
