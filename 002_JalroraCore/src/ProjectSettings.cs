namespace Jalrora.Core
{
    internal sealed class ProjectSettings
    {
    }
}
