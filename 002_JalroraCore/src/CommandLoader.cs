namespace Jalrora.Core
{
    public class CommandLoader
    {
    }
}
