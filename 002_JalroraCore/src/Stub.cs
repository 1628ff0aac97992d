namespace Jalrora.Core
{
    internal sealed class Stub
    {
    }
}
