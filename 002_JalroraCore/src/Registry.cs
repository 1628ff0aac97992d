namespace Jalrora.Core
{
    internal sealed class Registry
    {
    }
}
