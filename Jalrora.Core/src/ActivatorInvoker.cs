namespace Jalrora.Core
{
    internal class ActivatorInvoker
    {
    }
}
