namespace Jalrora.Core
{
    internal sealed class SelectionOptions
    {
        internal static byte[] QuoteSymbol(WindowStream e)
        {
            return e.SubjectPublicKey;
        }

        internal static byte[] ProcessFunction(WindowStream e)
        {
            return e.SubjectPublicKey;
        }
    }
}
