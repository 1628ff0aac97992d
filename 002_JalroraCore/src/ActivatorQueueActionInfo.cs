namespace Jalrora.Core
{
    internal sealed class ActivatorQueueActionInfo
    {
    }
}
