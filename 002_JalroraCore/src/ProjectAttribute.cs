namespace Jalrora.Core
{
    internal sealed class ProjectAttribute
    {
    }
}
