namespace Jalrora.Core
{
    internal sealed class ViewManager
    {
    }
}
