namespace Jalrora.Core
{
    internal sealed class ReferenceInvoker
    {
        internal static void ProcessFunction(QueueLayout<GroupList> e, GroupList o)
        {
            e(o);
        }
    }
}
