namespace Jalrora.Core
{
    internal sealed class ProcessLayoutConditionAttribute
    {
        internal static long QuoteSymbol(DeploymentDictionary e)
        {
            return e.NtpTimestamp;
        }
    }
}
