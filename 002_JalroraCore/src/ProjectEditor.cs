namespace Jalrora.Core
{
    internal sealed class ProjectEditor
    {
    }
}
