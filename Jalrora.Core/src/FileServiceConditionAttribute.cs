namespace Jalrora.Core
{
    internal sealed class FileServiceConditionAttribute
    {
        internal static string ProcessFunction(ToolbarLoader e)
        {
            return e.RemoteFingerprint;
        }
    }
}
