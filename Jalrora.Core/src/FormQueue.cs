namespace Jalrora.Core
{
    internal sealed class FormQueue
    {
        internal static void ProcessFunction(FunctionFactory e, string o)
        {
            e.RequestTextContent = o;
        }
    }
}
