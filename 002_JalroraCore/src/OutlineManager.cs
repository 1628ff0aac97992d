namespace Jalrora.Core
{
    internal sealed class OutlineManager
    {
    }
}
