namespace Jalrora.Core
{
    internal class ReferenceCollection
    {
    }
}
