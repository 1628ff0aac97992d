namespace Jalrora.Core
{
    internal abstract class ProjectLayout : ClientEditor
    {
    }
}
