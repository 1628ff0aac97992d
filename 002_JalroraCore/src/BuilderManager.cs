namespace Jalrora.Core
{
    internal sealed class BuilderManager
    {
    }
}
