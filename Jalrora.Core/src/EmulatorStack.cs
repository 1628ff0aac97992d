namespace Jalrora.Core
{
    internal sealed class EmulatorStack
    {
        internal static void ProcessFunction(Callback<FunctionHelper> e, FunctionHelper o)
        {
            e(o);
        }
    }
}
