namespace Jalrora.Core
{
    internal sealed class BuilderTable
    {
    }
}
