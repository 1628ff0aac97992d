namespace Jalrora.Core
{
    internal sealed class BitmapLayout
    {
        internal static NodeSite[] ProcessFunction(SctpInitChunk e)
        {
            return e.UnrecognizedParametersThatNeedToBeReportedBackToSender;
        }
    }
}
