namespace Jalrora.Core
{
    internal sealed class FunctionDesigner
    {
        internal static void ProcessFunction(QueueLayout<FormStream> e, FormStream o)
        {
            e(o);
        }
    }
}
