namespace Jalrora.Core
{
    public class DatabaseStack
    {
    }
}
