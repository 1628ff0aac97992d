namespace Jalrora.Core
{
    internal sealed class OutlineLayout
    {
    }
}
