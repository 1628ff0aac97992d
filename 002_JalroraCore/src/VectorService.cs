namespace Jalrora.Core
{
    internal class VectorService
    {
    }
}
