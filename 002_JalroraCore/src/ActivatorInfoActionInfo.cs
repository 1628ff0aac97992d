namespace Jalrora.Core
{
    internal sealed class ActivatorInfoActionInfo
    {
    }
}
