namespace Jalrora.Core
{
    internal sealed class BitmapLayout
    {
        internal static NodeSite[] ProcessFunction(IconToken e)
        {
            return e.UnrecognizedParametersThatNeedToBeReportedBackToSender;
        }
    }
}
