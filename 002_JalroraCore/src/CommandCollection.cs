namespace Jalrora.Core
{
    public class CommandCollection
    {
    }
}
