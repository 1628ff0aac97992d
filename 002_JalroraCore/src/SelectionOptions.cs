namespace Jalrora.Core
{
    internal sealed class SelectionOptions
    {
        internal static byte[] ProcessFunction(WindowStream e)
        {
            return e.SubjectPublicKey;
        }
    }
}
