namespace Jalrora.Core
{
    internal sealed class ReferenceInvoker
    {
        internal static void ProcessFunction(Callback<GroupList> e, GroupList o)
        {
            e(o);
        }
    }
}
