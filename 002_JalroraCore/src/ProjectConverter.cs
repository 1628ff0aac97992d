namespace Jalrora.Core
{
    internal sealed class ProjectConverter
    {
    }
}
