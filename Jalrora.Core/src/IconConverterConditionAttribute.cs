namespace Jalrora.Core
{
    internal sealed class IconConverterConditionAttribute
    {
        internal static System.Threading.Tasks.TaskCompletionSource<StoreStack> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<StoreStack>();
        }
    }
}
