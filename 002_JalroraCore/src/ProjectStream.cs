namespace Jalrora.Core
{
    internal sealed class ProjectStream
    {
    }
}
