namespace Jalrora.Core
{
    internal sealed class ViewToken
    {
    }
}
