namespace Jalrora.Core
{
    internal sealed class BuilderSite
    {
    }
}
