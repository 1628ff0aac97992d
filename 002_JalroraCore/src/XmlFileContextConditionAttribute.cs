namespace Jalrora.Core
{
    internal sealed class XmlFileContextConditionAttribute
    {
        internal static SolutionInvoker ProcessFunction(OutlineEventArgs e)
        {
            return e.EncryptionMode;
        }
    }
}
