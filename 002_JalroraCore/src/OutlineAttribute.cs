namespace Jalrora.Core
{
    internal sealed class OutlineAttribute
    {
    }
}
