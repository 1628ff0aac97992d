namespace Jalrora.Core
{
    internal sealed class VectorTable
    {
    }
}
