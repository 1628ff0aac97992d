namespace Jalrora.Core
{
    internal sealed class ActivatorEventArgsActionInfo
    {
    }
}
