namespace Jalrora.Core
{
    internal sealed class ActivatorCollectionActionInfo
    {
    }
}
