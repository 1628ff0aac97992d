namespace Jalrora.Core
{
    internal sealed class BuilderTreeConditionAttribute
    {
        internal static Callback<AssemblyProvider> ProcessFunction(LeaveArgs e)
        {
            return e.OnSuccess;
        }
    }
}
