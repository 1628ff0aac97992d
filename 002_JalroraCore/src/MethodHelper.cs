namespace Jalrora.Core
{
    internal sealed class MethodHelper
    {
    }
}
