namespace Jalrora.Core
{
    internal sealed class OutlineFactory
    {
    }
}
