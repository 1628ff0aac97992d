namespace Jalrora.Core
{
    internal sealed class ProjectHelper
    {
        internal static void ProcessFunction(System.IO.Stream e, byte[] o, int p, int q)
        {
            e.Write(o, p, q);
        }
    }
}
