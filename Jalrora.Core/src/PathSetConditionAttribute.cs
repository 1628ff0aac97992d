namespace Jalrora.Core
{
    internal sealed class PathSetConditionAttribute
    {
        internal static bool ProcessFunction(PaneDesigner e)
        {
            return e.MultiplexRtpRtcp;
        }
    }
}
