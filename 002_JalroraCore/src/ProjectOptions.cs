namespace Jalrora.Core
{
    internal sealed class ProjectOptions
    {
    }
}
