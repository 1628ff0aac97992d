namespace Jalrora.Core
{
    internal class ViewSite
    {
    }
}
