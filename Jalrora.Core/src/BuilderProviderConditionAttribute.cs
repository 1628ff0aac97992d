namespace Jalrora.Core
{
    internal sealed class BuilderProviderConditionAttribute
    {
        internal static void ProcessFunction(PageScope e, NodeSite[] o)
        {
            e.UnrecognizedParametersThatNeedToBeReportedBackToSender = o;
        }
    }
}
