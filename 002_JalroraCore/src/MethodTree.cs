namespace Jalrora.Core
{
    internal sealed class MethodTree
    {
    }
}
