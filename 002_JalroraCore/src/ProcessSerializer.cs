namespace Jalrora.Core
{
    internal sealed class ProcessSerializer
    {
    }
}
