namespace Jalrora.Core
{
    internal sealed class MethodServiceConditionAttribute
    {
        internal static void ProcessFunction(UnbindArgs e, QueueLayout<DriveScope> o)
        {
            e.OnSuccess = o;
        }
    }
}
