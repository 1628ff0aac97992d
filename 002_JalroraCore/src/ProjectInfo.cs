namespace Jalrora.Core
{
    internal sealed class ProjectInfo
    {
    }
}
