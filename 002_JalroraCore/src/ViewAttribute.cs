namespace Jalrora.Core
{
    internal sealed class ViewAttribute
    {
    }
}
