namespace Jalrora.Core
{
    internal class ProjectInvoker
    {
    }
}
