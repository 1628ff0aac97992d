namespace Jalrora.Core
{
    internal sealed class BuilderSerializer
    {
    }
}
