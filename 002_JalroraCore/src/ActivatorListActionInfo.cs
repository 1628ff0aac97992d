namespace Jalrora.Core
{
    internal sealed class ActivatorListActionInfo
    {
    }
}
