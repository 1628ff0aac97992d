namespace Jalrora.Core
{
    internal sealed class BuilderDesigner
    {
    }
}
