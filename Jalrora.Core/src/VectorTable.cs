namespace Jalrora.Core
{
    internal sealed class VectorTable
    {
        internal static void ProcessFunction(WindowStream e, byte[] o)
        {
            e.SubjectPublicKey = o;
        }
    }
}
