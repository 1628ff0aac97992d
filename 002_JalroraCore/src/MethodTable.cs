namespace Jalrora.Core
{
    internal sealed class MethodTable
    {
    }
}
