namespace Jalrora.Core
{
    public class QueueProvider
    {
    }
}
