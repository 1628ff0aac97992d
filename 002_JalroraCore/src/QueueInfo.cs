namespace Jalrora.Core
{
    public class QueueInfo
    {
    }
}
