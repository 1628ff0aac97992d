namespace Jalrora.Core
{
    internal sealed class PathStack
    {
        internal static QueueLayout<VectorConverter> ProcessFunction(ComponentQueue e)
        {
            return e.OnSuccess;
        }
    }
}
