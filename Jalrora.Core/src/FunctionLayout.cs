namespace Jalrora.Core
{
    internal sealed class FunctionLayout
    {
        internal static void ProcessFunction(ViewStream e, byte[] o)
        {
            e.Buffer = o;
        }
    }
}
