namespace Jalrora.Core
{
    internal class DomainEditor
    {
    }
}
