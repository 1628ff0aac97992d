namespace Jalrora.Core
{
    public class NodeInvoker
    {
    }
}
