namespace Jalrora.Core
{
    internal sealed class SolutionToken
    {
        internal static FormDictionary[] ProcessFunction(IconFactory e)
        {
            return e.UnrecognizedChunksThatShouldBeReportedToSender;
        }
    }
}
