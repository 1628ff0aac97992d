namespace Jalrora.Core
{
    internal sealed class ProjectOptionsConditionAttribute
    {
        internal static void ProcessFunction(BindArgs e, Callback<StoreStack> o)
        {
            e.OnSuccess = o;
        }
    }
}
