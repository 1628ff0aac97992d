namespace Jalrora.Core
{
    internal sealed class ViewStack
    {
    }
}
