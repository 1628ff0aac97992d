namespace Jalrora.Core
{
    internal class ContextType
    {
    }
}
