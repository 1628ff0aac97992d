namespace Jalrora.Core
{
    internal sealed class VectorSite
    {
    }
}
