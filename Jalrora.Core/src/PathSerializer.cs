namespace Jalrora.Core
{
    internal sealed class PathSerializer
    {
        internal static NodeSite[] ProcessFunction(PageScope e)
        {
            return e.UnrecognizedParametersThatNeedToBeReportedBackToSender;
        }
    }
}
