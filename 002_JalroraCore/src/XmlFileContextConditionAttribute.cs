namespace Jalrora.Core
{
    internal sealed class XmlFileContextConditionAttribute
    {
        internal static SolutionInvoker QuoteSymbol(OutlineEventArgs e)
        {
            return e.EncryptionMode;
        }
    }
}
