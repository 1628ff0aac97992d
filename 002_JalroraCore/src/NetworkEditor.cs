namespace Jalrora.Core
{
    internal sealed class NetworkEditor
    {
    }
}
