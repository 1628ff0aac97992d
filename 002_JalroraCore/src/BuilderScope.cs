namespace Jalrora.Core
{
    internal sealed class BuilderScope
    {
    }
}
