namespace Jalrora.Core
{
    internal sealed class Stub
    {
        internal static void ProcessFunction(SctpInitChunk e, NodeSite[] o)
        {
            e.UnrecognizedParametersThatNeedToBeReportedBackToSender = o;
        }
    }
}
