namespace Jalrora.Core
{
    internal sealed class ReferenceService
    {
    }
}
