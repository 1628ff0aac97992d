namespace Jalrora.Core
{
    internal sealed class ProjectInfo
    {
        internal static int? ProcessFunction(BuilderCollection e)
        {
            return e.SdpMediaIndex;
        }
    }
}
