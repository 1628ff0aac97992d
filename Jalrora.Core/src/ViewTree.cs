namespace Jalrora.Core
{
    internal sealed class ViewTree
    {
        internal static void ProcessFunction(AddinEditor e, byte[] o)
        {
            e.Buffer = o;
        }
    }
}
