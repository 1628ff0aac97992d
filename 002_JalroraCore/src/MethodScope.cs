namespace Jalrora.Core
{
    internal sealed class MethodScope
    {
    }
}
