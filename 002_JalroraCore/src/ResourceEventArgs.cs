namespace Jalrora.Core
{
    internal sealed class ResourceEventArgs
    {
    }
}
