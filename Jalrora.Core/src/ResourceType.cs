namespace Jalrora.Core
{
    internal sealed class ResourceType
    {
        internal static void ProcessFunction(Callback<FunctionConverter> e, FunctionConverter o)
        {
            e(o);
        }
    }
}
