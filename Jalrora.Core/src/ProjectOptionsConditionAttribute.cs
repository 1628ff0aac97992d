namespace Jalrora.Core
{
    internal sealed class ProjectOptionsConditionAttribute
    {
        internal static void ProcessFunction(BindArgs e, QueueLayout<StoreStack> o)
        {
            e.OnSuccess = o;
        }
    }
}
