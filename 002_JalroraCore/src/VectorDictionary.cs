namespace Jalrora.Core
{
    internal sealed class VectorDictionary
    {
    }
}
