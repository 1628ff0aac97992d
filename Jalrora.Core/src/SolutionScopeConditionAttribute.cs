namespace Jalrora.Core
{
    internal sealed class SolutionScopeConditionAttribute
    {
        internal static System.Threading.Tasks.TaskCompletionSource<EmulatorSite> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<EmulatorSite>();
        }
    }
}
