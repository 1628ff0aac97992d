namespace Jalrora.Core
{
    internal sealed class BuilderLayout
    {
    }
}
