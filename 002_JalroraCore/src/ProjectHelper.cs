namespace Jalrora.Core
{
    internal sealed class ProjectHelper
    {
    }
}
