namespace Jalrora.Core
{
    public class ProjectEventArgs
    {
    }
}
