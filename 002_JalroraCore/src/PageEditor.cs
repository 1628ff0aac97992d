namespace Jalrora.Core
{
    internal class PageEditor
    {
    }
}
