namespace Jalrora.Core
{
    internal class ContextAttribute
    {
    }
}
