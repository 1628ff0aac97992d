namespace Jalrora.Core
{
    internal sealed class VectorManager
    {
        internal static void ProcessFunction(System.Threading.Thread e)
        {
            e.Start();
        }
    }
}
