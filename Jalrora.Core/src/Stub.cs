namespace Jalrora.Core
{
    internal sealed class Stub
    {
        internal static void ProcessFunction(IconToken e, NodeSite[] o)
        {
            e.UnrecognizedParametersThatNeedToBeReportedBackToSender = o;
        }
    }
}
