namespace Jalrora.Core
{
    internal sealed class ResourceTree
    {
        internal static void ProcessFunction(Callback<ControlCollection> e, ControlCollection o)
        {
            e(o);
        }
    }
}
