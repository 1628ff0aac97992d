namespace Jalrora.Core
{
    internal sealed class PathSerializer
    {
        internal static NodeSite[] ProcessFunction(SctpInitAckChunk e)
        {
            return e.UnrecognizedParametersThatNeedToBeReportedBackToSender;
        }
    }
}
