namespace Jalrora.Core
{
    internal sealed class ActivatorActionInfo
    {
    }
}
