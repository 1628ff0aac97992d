namespace Jalrora.Core
{
    internal sealed class AssemblyTreeConditionAttribute
    {
        internal static PaneTable ProcessFunction(System.Collections.Generic.Dictionary<string, PaneTable> e, string o)
        {
            return e[o];
        }
    }
}
