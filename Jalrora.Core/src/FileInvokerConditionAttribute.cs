namespace Jalrora.Core
{
    internal sealed class FileInvokerConditionAttribute
    {
        internal static void ProcessFunction(FunctionStream e, string o)
        {
            e.Value = o;
        }
    }
}
