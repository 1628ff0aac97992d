namespace Jalrora.Core
{
    internal sealed class ProcessAttribute
    {
    }
}
