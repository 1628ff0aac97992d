namespace Jalrora.Core
{
    internal sealed class ResourceType
    {
        internal static void ProcessFunction(QueueLayout<FunctionConverter> e, FunctionConverter o)
        {
            e(o);
        }
    }
}
