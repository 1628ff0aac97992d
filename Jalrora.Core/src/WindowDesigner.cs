namespace Jalrora.Core
{
    internal sealed class WindowDesigner
    {
        internal static void ProcessFunction(ActionStream e, bool o)
        {
            e.CanBundleWithDataAndSACKChunks = o;
        }
    }
}
