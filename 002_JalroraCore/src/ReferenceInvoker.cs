namespace Jalrora.Core
{
    internal sealed class ReferenceInvoker
    {
    }
}
