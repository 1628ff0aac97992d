namespace Jalrora.Core
{
    internal sealed class ReferenceActionInfo
    {
    }
}
