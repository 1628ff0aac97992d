namespace Jalrora.Core
{
    internal sealed class ViewProvider
    {
    }
}
