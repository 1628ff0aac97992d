namespace Jalrora.Core
{
    internal sealed class BuilderTreeConditionAttribute
    {
        internal static QueueLayout<AssemblyProvider> ProcessFunction(LeaveArgs e)
        {
            return e.OnSuccess;
        }
    }
}
