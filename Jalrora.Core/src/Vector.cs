namespace Jalrora.Core
{
    internal sealed class Vector
    {
        internal static void ProcessFunction(QueueLayout<ActivitySerializer> e, ActivitySerializer o)
        {
            e(o);
        }
    }
}
