namespace Jalrora.Core
{
    internal sealed class ReferenceFactory
    {
    }
}
