namespace Jalrora.Core
{
    internal sealed class FunctionDesigner
    {
        internal static void ProcessFunction(Callback<FormStream> e, FormStream o)
        {
            e(o);
        }
    }
}
