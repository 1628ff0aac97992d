namespace Jalrora.Core
{
    internal sealed class SolutionDesignerConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, SymbolAttribute o)
        {
            e.OnRemoteClient = o;
        }
    }
}
