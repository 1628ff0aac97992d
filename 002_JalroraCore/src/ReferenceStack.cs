namespace Jalrora.Core
{
    internal sealed class ReferenceStack
    {
    }
}
