namespace Jalrora.Core
{
    internal sealed class BuilderProviderConditionAttribute
    {
        internal static void ProcessFunction(SctpInitAckChunk e, NodeSite[] o)
        {
            e.UnrecognizedParametersThatNeedToBeReportedBackToSender = o;
        }
    }
}
