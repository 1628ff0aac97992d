namespace Jalrora.Core
{
    internal sealed class XmlFileContextConditionAttribute
    {
        internal static SolutionInvoker QuoteSymbol(OutlineEventArgs e)
        {
            return e.EncryptionMode;
        }

        internal static SolutionInvoker ProcessFunction(OutlineEventArgs e)
        {
            return e.EncryptionMode;
        }
    }
}
