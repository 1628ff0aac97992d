namespace Jalrora.Core
{
    internal sealed class BuilderManager
    {
        internal static System.Collections.Generic.List<NodeSite> ProcessFunction()
        {
            return new System.Collections.Generic.List<NodeSite>();
        }
    }
}
