namespace Jalrora.Core
{
    internal sealed class MethodAttributeActionInfo
    {
    }
}
