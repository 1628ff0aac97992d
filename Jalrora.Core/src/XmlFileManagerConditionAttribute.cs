namespace Jalrora.Core
{
    internal sealed class XmlFileManagerConditionAttribute
    {
        internal static CandidatePair ProcessFunction(ConfigToken<CandidatePair> e)
        {
            return e();
        }
    }
}
