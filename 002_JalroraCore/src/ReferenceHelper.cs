namespace Jalrora.Core
{
    internal sealed class ReferenceHelper
    {
    }
}
