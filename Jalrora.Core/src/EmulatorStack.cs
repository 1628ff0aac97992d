namespace Jalrora.Core
{
    internal sealed class EmulatorStack
    {
        internal static void ProcessFunction(QueueLayout<FunctionHelper> e, FunctionHelper o)
        {
            e(o);
        }
    }
}
