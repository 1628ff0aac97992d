namespace Jalrora.Core
{
    internal sealed class MethodServiceConditionAttribute
    {
        internal static void ProcessFunction(UnbindArgs e, Callback<DriveScope> o)
        {
            e.OnSuccess = o;
        }
    }
}
