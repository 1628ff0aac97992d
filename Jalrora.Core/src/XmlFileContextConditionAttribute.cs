namespace Jalrora.Core
{
    internal sealed class XmlFileContextConditionAttribute
    {
        internal static SolutionInvoker QuoteSymbol(SrtpContext e)
        {
            return e.EncryptionMode;
        }

        internal static SolutionInvoker ProcessFunction(SrtpContext e)
        {
            return e.EncryptionMode;
        }
    }
}
