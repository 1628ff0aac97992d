namespace Jalrora.Core
{
    internal sealed class SolutionTypeConditionAttribute
    {
        internal static void ProcessFunction(NodeEditor e, QueueLayout<RegistryLoader> o)
        {
            e.Callback = o;
        }
    }
}
