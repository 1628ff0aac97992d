namespace Jalrora.Core
{
    internal sealed class NodeToken
    {
    }
}
