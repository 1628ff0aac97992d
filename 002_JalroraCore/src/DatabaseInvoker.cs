namespace Jalrora.Core
{
    public class DatabaseInvoker
    {
    }
}
