namespace Jalrora.Core
{
    internal sealed class ServerDesigner
    {
    }
}
