namespace Jalrora.Core
{
    internal sealed class BuilderService
    {
    }
}
