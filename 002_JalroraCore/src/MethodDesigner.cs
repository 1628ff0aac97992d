namespace Jalrora.Core
{
    internal sealed class MethodDesigner
    {
    }
}
