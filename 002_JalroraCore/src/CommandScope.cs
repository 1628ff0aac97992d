namespace Jalrora.Core
{
    internal class CommandScope
    {
    }
}
