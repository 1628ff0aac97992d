namespace Jalrora.Core
{
    internal sealed class OutlineScope
    {
    }
}
