namespace Jalrora.Core
{
    internal sealed class NodeCollection
    {
        internal static void ProcessFunction(System.IO.FileStream e)
        {
            e.Flush();
        }
    }
}
