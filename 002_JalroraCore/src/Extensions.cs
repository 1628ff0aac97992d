namespace Jalrora.Core
{
    internal sealed class Extensions
    {
    }
}
