namespace Jalrora.Core
{
    internal sealed class ProcessToken
    {
    }
}
